public static class FishFoodExtensions
{
	/// <summary>
	/// The food's rarity and type, e.g. "Common insect".
	/// </summary>
	public static LocalizedText GetCompactDescription(this IFishFood food)
	{
		return new LocalizedText("txt_foodCompact", new LocalizedText("txt_rarity" + food.GetFoodRarity()), new LocalizedText("txt_foodType_" + food.GetFoodType()));
	}
}
