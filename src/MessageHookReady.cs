/// <summary>
/// Sent when the hook is back and ready.
/// </summary>
public class MessageHookReady : Message
{
	public MessageHookReady() : base(null)
	{
	}
}
