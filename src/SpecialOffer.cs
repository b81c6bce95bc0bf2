/// <summary>
/// An offer with its current or next showing, from its config's schedule.
/// </summary>
public class SpecialOffer
{
	public SpecialOffer(SpecialOfferConfig config)
	{
		Config = config;
		Schedule = ScheduledEventHelper.GetScheduledEvent(config.StartDate, config.EndDate, config.Duration, config.Repeat);
	}

	public SpecialOfferConfig Config { get; private set; }

	public ScheduledEvent Schedule { get; private set; }

	public bool IsValid()
	{
		return Schedule != null && Schedule.IsActive();
	}
}
