/// <summary>
/// Raises the offerwall-claimed game event, then redeems under an offerwall income context.
/// </summary>
public class BackendTapjoyMessage : BackendMessage
{
	protected override void RedeemReward()
	{
		GameEvents.OnTapjoyOfferwallRewardClaimed();
		this.RedeemReward(new EventContextIncomeTapjoyOfferwallReward());
	}
}
