/// <summary>
/// Pairs a FishId string with an integer Amount in one value-type record.
/// </summary>
public struct CrossPromoERT2Needs
{
	public string FishId;
	public int Amount;
}
