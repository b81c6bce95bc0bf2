/// <summary>
/// Food kinds from fish (0) to plant (5); none is 6 and invalid is -1.
/// </summary>
public enum FoodType
{
	invalid = -1,

	fish = 0,
	insect,
	junk,
	meat,
	special,
	plant,

	none,
}
