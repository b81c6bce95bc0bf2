/// <summary>
/// A kind of food, by its type, rarity and the world it is found in.
/// </summary>
public class FishFood : IFishFood
{
	private readonly Rarity _rarity;
	private readonly FoodType _foodType;
	private readonly string _worldId;

	public FishFood(Rarity rarity, FoodType foodType, string worldId)
	{
		_rarity = rarity;
		_foodType = foodType;
		_worldId = worldId;
	}

	public Rarity GetFoodRarity()
	{
		return _rarity;
	}

	public FoodType GetFoodType()
	{
		return _foodType;
	}

	public string GetFoodWorldId()
	{
		return _worldId;
	}
}
