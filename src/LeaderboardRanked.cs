using System.Collections.Generic;

/// <summary>
/// A ranked leaderboard as the server gave it.
/// </summary>
public class LeaderboardRanked
{
	public LeaderboardRanked(string leaderboardId)
	{
		LeaderboardId = leaderboardId;
	}

	public string LeaderboardId { get; private set; }

	public List<LeaderboardRankedEntry> Entries { get; } = new List<LeaderboardRankedEntry>();
}
