/// <summary>
/// Serializable formats for leaderboard entries: normal, mass or length.
/// </summary>
[System.Serializable]
public enum LeaderboardEntryFormat
{
	normal,
	mass,
	length
}
