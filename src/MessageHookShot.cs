/// <summary>
/// Sent when the hook is cast out.
/// </summary>
public class MessageHookShot : Message
{
	public MessageHookShot() : base(null)
	{
	}
}
