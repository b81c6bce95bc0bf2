/// <summary>
/// Lists gear power contexts attribute, xp and value, numbered 0 to 2.
/// </summary>
public enum GearPowerContextType
{
	attribute,
	xp,
	value,
}
