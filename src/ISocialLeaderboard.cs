/// <summary>
/// Posts scores to, and requests scores from, a platform leaderboard identified by a string id.
/// </summary>
public interface ISocialLeaderboard
{
	SocialPlatformType GetPlatformType();

	void PostScore(string leaderboarId, int score);

	void GetScores(string leaderboarId);
}
