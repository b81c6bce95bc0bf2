/// <summary>
/// Pairs a float Value with its float Conversion in one value-type entry.
/// </summary>
public struct ConversionEntry
{
	public float Value;
	public float Conversion;
}
