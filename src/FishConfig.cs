/// <summary>
/// One fish of the Fish sheet.
/// </summary>
public class FishConfig
{
	public string Id;
	public string Name;
	public Rarity Rarity;
	public bool Special;
	public int FishPowerMin;
	/// <summary>
	/// The selling price of a catch, in coins.
	/// </summary>
	public int Value;
	public FishSpeciesConfig Species;

	/// <summary>
	/// The name's text id.
	/// </summary>
	public string GetName()
	{
		return Name;
	}

	public bool IsSpecial()
	{
		return Special;
	}

	public int GetFishPowerMin()
	{
		return FishPowerMin;
	}
}
