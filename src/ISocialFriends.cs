/*
 * Exposes one social platform's friend list, split by whether friends have the app, plus lookup of
 * a friend by id.
 */
using System.Collections.Generic;

public interface ISocialFriends
{
	SocialPlatformType GetPlatformType();

	List<SocialIdentity> GetFriends();

	List<SocialIdentity> GetFriendsWithoutApp();

	List<SocialIdentity> GetFriendsWithApp();

	bool HasDownloadedFriends();

	bool IsCurrentIdentity();

	SocialIdentity GetFriend(string id);
}
