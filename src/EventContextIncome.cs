using Prime31;

/// <summary>
/// Event context income with decorating methods
/// </summary>
public class EventContextIncome : EventContext
{
	/// <summary>
	/// Get income event context with event action
	/// </summary>
	/// <param name="eventAction"></param>
	public EventContextIncome(EventContextAction eventAction) : this(eventAction.ToString()){}
	/// <summary>
	/// Takes a raw action name so income actions outside EventContextAction can still be tagged;
	/// the enum overload forwards its name here.
	/// </summary>
	public EventContextIncome(string eventAction) : base(EventContextCategory.inGameIncome, eventAction){}
}
