/// <summary>
/// The special offers' keys in the KeyValue sheet.
/// </summary>
public static class SPECIAL_OFFERS
{
	public const string MAX_SHOWN = "SPECIAL_OFFERS.MAX_SHOWN";
}
