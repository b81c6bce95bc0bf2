/// <summary>
/// Gives access to login, friends and leaderboards, plus user picture URLs.
/// </summary>
public interface ISocialServices
{
	ISocialLogin GetLogin();

	ISocialFriends GetFriends();

	ISocialLeaderboard GetLeaderboards();

	string GetPictureUrl(string userId);
}
