// Stand-in for the game's server (sign-in and leaderboards), which is not rebuilt: it signs a player in
// with a new id each time, and keeps the scores posted to each leaderboard, giving them back ranked.
// A test or the host posts the scores.
using System;
using System.Collections.Generic;
using System.Linq;

public static class GameServer
{
	private static readonly Dictionary<string, Dictionary<string, int>> _leaderboards = new Dictionary<string, Dictionary<string, int>>();

	public static string SignIn()
	{
		return Guid.NewGuid().ToString("N");
	}

	/// <summary>
	/// The player's score on that leaderboard; a later post replaces an earlier one.
	/// </summary>
	public static void PostScore(string leaderboardId, string playerId, int score)
	{
		if (!_leaderboards.ContainsKey(leaderboardId))
		{
			_leaderboards[leaderboardId] = new Dictionary<string, int>();
		}
		_leaderboards[leaderboardId][playerId] = score;
	}

	/// <summary>
	/// The leaderboard's players and scores, best first, with their positions from 1; null when the server
	/// has no such leaderboard.
	/// </summary>
	public static List<(string PlayerId, int Score, int Position)> GetLeaderboard(string leaderboardId, bool biggerIsBetter)
	{
		Dictionary<string, int> scores;
		if (!_leaderboards.TryGetValue(leaderboardId, out scores))
		{
			return null;
		}
		var ranked = biggerIsBetter ? scores.OrderByDescending(s => s.Value) : scores.OrderBy(s => s.Value);
		return ranked.Select((s, i) => (s.Key, s.Value, i + 1)).ToList();
	}
}
