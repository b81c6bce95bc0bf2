using System;

/// <summary>
/// One occurrence of an event, from its start to its end (UTC).
/// </summary>
public class ScheduledEvent
{
	public ScheduledEvent(DateTime startDate, DateTime endDate)
	{
		StartDate = startDate;
		EndDate = endDate;
	}

	public DateTime StartDate { get; private set; }

	public DateTime EndDate { get; private set; }

	public bool IsActive()
	{
		DateTime now = UnbiasedTime.Instance.UtcNow();
		return now >= StartDate && now < EndDate;
	}

	/// <summary>
	/// A timer holding the time left until the end.
	/// </summary>
	public Timer GetTimer()
	{
		return new Timer(EndDate - UnbiasedTime.Instance.UtcNow());
	}
}
