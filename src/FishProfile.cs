/// <summary>
/// A caught fish.
/// </summary>
public class FishProfile
{
	private readonly Rating _rating;
	private readonly float _length;
	private readonly int _fishPower;

	public FishProfile(FishConfig config, Rating rating, float length, int fishPower)
	{
		Config = config;
		_rating = rating;
		_length = length;
		_fishPower = fishPower;
	}

	/// <summary>
	/// PlayerFishBook and ModeHunt key the catches they keep by this config's Id.
	/// </summary>
	public FishConfig Config { get; private set; }

	public Rating GetRating()
	{
		return _rating;
	}

	/// <summary>
	/// In centimetres.
	/// </summary>
	public float GetLength()
	{
		return _length;
	}

	public int GetFishPower()
	{
		return _fishPower;
	}

	public Price GetSellingPrice()
	{
		// Priced in coins from the species' sheet Value alone; rating, length and fish power don't
		// change it.
		return new Price(LootDatabase.LOOT_COIN_ID, Config.Value);
	}
}
