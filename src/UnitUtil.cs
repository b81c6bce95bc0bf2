public static class UnitUtil
{
	/// <summary>
	/// A length in centimetres, e.g. "42.5 cm".
	/// </summary>
	public static string GetFormattedLength(float length)
	{
		return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#} cm", length);
	}
}
