/// <summary>
/// One entry of a tournament: its ranked board, or a custom one that a player made.
/// </summary>
public class TournamentEntry
{
	public TournamentEntry(string uid, TournamentType type, bool createdByUser)
	{
		UID = uid;
		Type = type;
		CreatedByUser = createdByUser;
	}

	public string UID { get; private set; }

	public TournamentType Type { get; private set; }

	/// <summary>
	/// Made by this player rather than another.
	/// </summary>
	public bool CreatedByUser { get; private set; }

	/// <summary>
	/// The entry's leaderboard on the game's server.
	/// </summary>
	public string GetLeaderboardId(Tournament tournament)
	{
		return tournament.Config.Id + "_" + UID;
	}
}
