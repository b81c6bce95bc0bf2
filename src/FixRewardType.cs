/// <summary>
/// Kinds of fix reward: loot is 0 and the default, and invalid takes 4.
/// </summary>
public enum FixRewardType
{
	// default
	loot = 0,
	gear,
	boat,
	customize,

	invalid
}
