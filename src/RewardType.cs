public enum RewardType
{
	// default
	fix = 0,    // fix reward - contains a fixed value; get = actual result
	list,       // reward list - a list of rewards that can each have multiple awards; get = actual result
	table,      // reward table - a list of rewards that can each be awarded separately with a relative probability; get = one of the rewards in table

	/// <summary>
	/// invalid is implicitly 3, after fix, list and table.
	/// </summary>
	invalid
}
