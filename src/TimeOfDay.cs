/// <summary>
/// Times of day Dawn to Night, numbered 0 to 3; Invalid is -1.
/// </summary>
public enum TimeOfDay
{
	Dawn,
	Day,
	Dusk,
	Night,
	Invalid = -1
}
