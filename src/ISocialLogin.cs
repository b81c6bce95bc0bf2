/*
 * Wraps a social platform login: login with success and error callbacks, logout, state checks,
 * identity, security token and user names.
 */
using System;

public interface ISocialLogin
{
	SocialPlatformType GetPlatformType();

	void Login(Action onSuccess, Action<string> onError);

	void Logout();

	bool IsLoggedIn();

	bool IsLoggingIn();

	bool IsWelcomeScreenSupported();

	SocialIdentity GetSocialIdentity();

	string GetSecurityToken();

	string GetUserName(string playerId);
}
