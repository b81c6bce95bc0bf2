/// <summary>
/// Lists four kinds of app request, numbered 0 to 3 in declaration order.
/// </summary>
public enum AppRequestType
{
	appRequestInvite,
	appRequestDeleteFriendRequest,
	appRequestClaim,
	appRequestChallenge,
}
