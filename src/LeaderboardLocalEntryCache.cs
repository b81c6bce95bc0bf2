/*
 * Pairs one LeaderboardEntry with a DateTime stamp and is internal to the assembly.
 */
using System;

internal struct LeaderboardLocalEntryCache
{
	public LeaderboardEntry Entry;
	public DateTime TimeStamp;
}
