/// <summary>
/// Receives EventContext objects through a single OnEvent callback.
/// </summary>
public interface IEventHandler
{
	void OnEvent(EventContext evt);
}
