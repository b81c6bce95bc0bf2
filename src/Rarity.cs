/// <summary>
/// Rarities Common (1) to Legendary (5); None is -1, so zero matches no member.
/// </summary>
public enum Rarity
{
	Common = 1,
	Uncommon,
	Rare,
	Epic,
	Legendary,
	None = -1
}
