/// <summary>
/// Leaderboard kinds numbered 0 to 4 in declaration order, starting with ratedSFishCaught.
/// </summary>
public enum LeaderboardType
{
	ratedSFishCaught,
	leaderbardTournamentMedals,
	leaderbardRating,
	progression,
	leaderboardTournamentTrophies
}
