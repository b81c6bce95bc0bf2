/*
 * Pairs a LeaderboardRanked with a DateTime stamp and is internal to the assembly.
 */
using System;

internal struct LeaderboardRankedCache
{
	public LeaderboardRanked Leaderboard;
	public DateTime TimeStamp;
}
