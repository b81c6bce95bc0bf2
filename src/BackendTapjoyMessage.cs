public class BackendTapjoyMessage : BackendMessage
{
	public BackendTapjoyMessage() : base()
	{
	}

	protected override void RedeemReward()
	{
		// The game event fires before the reward is granted through the base overload.
		GameEvents.OnTapjoyOfferwallRewardClaimed();
		this.RedeemReward(new EventContextIncomeTapjoyOfferwallReward());
	}
}
