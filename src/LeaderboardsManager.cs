using System.Collections;

/// <summary>
/// Loads ranked leaderboards from the game's server.
/// </summary>
public class LeaderboardsManager : AutoSingleton<LeaderboardsManager>
{
	/// <summary>
	/// Raises LeaderboardRankedUpdating now, and on the next frame, when the server answers,
	/// LeaderboardRankedUpdated, or LeaderboardRankedUpdateFailed when it has no such leaderboard.
	/// </summary>
	public void RefreshRankedLeaderboard(string leaderboardId, bool biggerIsBetter)
	{
		SystemEvents.OnLeaderboardRankedUpdating(leaderboardId);
		StartCoroutine(RefreshRankedLeaderboardCR(leaderboardId, biggerIsBetter));
	}

	private IEnumerator RefreshRankedLeaderboardCR(string leaderboardId, bool biggerIsBetter)
	{
		yield return null;
		var scores = GameServer.GetLeaderboard(leaderboardId, biggerIsBetter);
		if (scores == null)
		{
			SystemEvents.OnLeaderboardRankedUpdateFailed(leaderboardId);
			yield break;
		}
		var leaderboard = new LeaderboardRanked(leaderboardId);
		foreach (var score in scores)
		{
			leaderboard.Entries.Add(new LeaderboardRankedEntry(score.PlayerId, score.Score, score.Position));
		}
		SystemEvents.OnLeaderboardRankedUpdated(leaderboard);
	}
}
