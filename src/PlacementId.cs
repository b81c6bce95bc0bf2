/// <summary>
/// Placement ids from BootPlacement (0) to DefaultRewardedVideo (5); Undefined is 6.
/// </summary>
public enum PlacementId
{
	BootPlacement = 0,
	ResumePlacement,
	OfferwallPlacement,
	VideoMuseumClaim,
	VideoRandomRewardClaim,
	DefaultRewardedVideo,
	Undefined
}
