using System;

/// <summary>
/// How often an offer was shown, and when its last showing ended.
/// </summary>
public class SpecialOfferProfile
{
	public int ImpressionsCount;
	public DateTime LastImpressionEndTime = DateTime.MinValue;
}
