/// <summary>
/// The player's profile, made on first use.
/// </summary>
public class Player
{
	private static Player _current;

	public static Player Current
	{
		get
		{
			if (_current == null)
			{
				_current = new Player();
			}
			return _current;
		}
	}

	public PlayerShop Shop { get; } = new PlayerShop();

	public PlayerFishBook FishBook { get; } = new PlayerFishBook();

	public PlayerLoot Loot { get; } = new PlayerLoot();

	public PlayerGear Gear { get; } = new PlayerGear();

	public PlayerOptions Options { get; } = new PlayerOptions();

	/// <summary>
	/// The player's tournament rating, placed in the tournament brackets.
	/// </summary>
	public int TournamentRating;

	/// <summary>
	/// The stats read the same catches as the fish book.
	/// </summary>
	public PlayerFishBook Stats
	{
		get { return FishBook; }
	}
}
