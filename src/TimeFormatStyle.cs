/// <summary>
/// Time format styles Builder (0) and Racing (1).
/// </summary>
public enum TimeFormatStyle
{
	Builder,
	Racing
}
