/// <summary>
/// Names backend message actions; redeemRewardAction is 0 and none is -1.
/// </summary>
public enum BackendMessageAction
{
	redeemRewardAction,

	none = -1
}
