/// <summary>
/// Gear power kinds numbered 0 (cast) to 6 (xp); invalid is -1.
/// </summary>
public enum GearPowerType
{
	invalid = -1,

	cast,
	length,
	power,
	powerWorld,
	speed,
	value,
	xp
}
