/// <summary>
/// Purchase outcomes: success (0), failed, canceled and alreadyOwned (3).
/// </summary>
public enum PurchaseStatus
{
	success,
	failed,
	canceled,
	alreadyOwned
}
