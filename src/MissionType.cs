/// <summary>
/// Mission kinds numbered 0 to 7 from addFishToAquarium; invalid is -1.
/// </summary>
public enum MissionType
{
	addFishToAquarium = 0,
	catchFish,
	catchFishRarity,
	catchFishRating,
	catchFishSpecial,
	catchFishSpecific,
	catchFishMaxThrow,
	sellFishAmount,

	invalid = -1
}
