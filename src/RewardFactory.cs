public static class RewardFactory
{
	/// <summary>
	/// The reward that an entry names; the context of the income is not tracked.
	/// </summary>
	public static Reward Create(Price reward, object context)
	{
		return new Reward(reward);
	}
}
