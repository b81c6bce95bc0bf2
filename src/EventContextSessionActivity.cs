using Prime31;

/// <summary>
/// Event context base class for session activity events
/// </summary>
public abstract class EventContextSessionActivity: EventContext
{
	/// <summary>
	/// Construct event context with event action
	/// </summary>
	/// <param name="eventAction"></param>
	public EventContextSessionActivity(EventContextAction eventAction) : base(EventContextCategory.sessionActivity,eventAction){}
}
