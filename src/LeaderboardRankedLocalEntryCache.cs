/*
 * Pairs one LeaderboardRankedEntry with a DateTime stamp and is internal to the assembly.
 */
using System;

internal struct LeaderboardRankedLocalEntryCache
{
	public LeaderboardRankedEntry Entry;
	public DateTime TimeStamp;
}
