/// <summary>
/// What a fish's species has in common: the food it likes best.
/// </summary>
public class FishSpeciesConfig
{
	public IFishFood FavFood;
}
