/// <summary>
/// Who the player is on the game's server.
/// </summary>
public class Credentials
{
	private readonly string _valnevexId;

	public Credentials(string valnevexId)
	{
		_valnevexId = valnevexId;
	}

	public string GetValnevexId()
	{
		return _valnevexId;
	}
}
