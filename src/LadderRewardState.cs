/// <summary>
/// Ladder reward states: redeemed is 0 and the default, then ready and notReady.
/// </summary>
public enum LadderRewardState
{
	redeemed = 0,
	ready,
	notReady
}
