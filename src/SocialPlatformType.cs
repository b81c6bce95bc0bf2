using System;

/// <summary>
/// Social platforms.
/// </summary>
[Serializable]
public enum SocialPlatformType
{
	/// <summary>
	/// Facebook.
	/// </summary>
	facebook = 0,

	/// <summary>
	/// OSX Game Center.
	/// </summary>
	gameCenter,

	/// <summary>
	/// Amazon Game Circle.
	/// </summary>
	gameCircle,

	/// <summary>
	/// Google Play.
	/// </summary>
	googlePlay,

	/// <summary>
	/// Valnevex only.
	/// </summary>
	valnevex,

	/// <summary>
	/// Offline, for testing.
	/// </summary>
	offline
}
