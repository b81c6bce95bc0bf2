/// <summary>
/// The player's session with the game's server: signs in when it starts.
/// </summary>
public class BackendManager : AutoSingleton<BackendManager>
{
	public Credentials Credentials { get; private set; }

	protected override void OnAwake()
	{
		Credentials = new Credentials(GameServer.SignIn());
	}
}
