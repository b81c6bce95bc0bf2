public enum StarType
{
	/// <summary>
	/// Numbering differs from LocationStarType, where missions is 2 and regularFish is 0.
	/// </summary>
	Mission = 0,     //the "cat head" icon
	RegularFish = 1, //the "puffer fish" icon
	SpecialFish = 2  //the "unagi" icon
}
