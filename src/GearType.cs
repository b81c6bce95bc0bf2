/// <summary>
/// Gear kinds from rod (0) to character (7); invalid is -1.
/// </summary>
public enum GearType
{
	invalid = -1,

	rod = 0,
	reel,
	line,
	bait,
	gloves,
	hat,
	boat,
	character
}
