/// <summary>
/// Sent when an entity, such as a fish, is caught.
/// </summary>
public class MessageCatchedEntity : Message
{
	public MessageCatchedEntity(object entity) : base(entity)
	{
	}
}
