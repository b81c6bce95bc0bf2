/// <summary>
/// A gameplay message, sent to an entity.
/// </summary>
public class Message
{
	public Message(object to)
	{
		To = to;
	}

	public object To { get; private set; }
}
