/*
 * Pairs a Leaderboard with a DateTime stamp and is visible only inside its assembly.
 */
using System;

internal struct LeaderboardCache
{
	public Leaderboard Leaderboard;
	public DateTime TimeStamp;
}
