/// <summary>
/// Exposes a food item's rarity, food type and world id.
/// </summary>
public interface IFishFood
{
	Rarity GetFoodRarity();

	FoodType GetFoodType();

	string GetFoodWorldId();
}
