// IMPORTANT: append new value at the END!!!
public enum TutorialIds
{
	invalid = -1,

	swipe = 0,
	reel,
	power,
	dash,
	fight,
	lineBreakBetterFish,
	lineBreakTension,
	introShop,
	introWorldMuseum,
	gearUpgrade,
	upgradePower,
	bait,
	stars,
	equipBait,

	// powerup
	powerupZap,

	fishingCrew,

	// fantasy
	fantasy,
	/// <summary>
	/// fantasyEquipment is 17, so the next id appended after it gets 18.
	/// </summary>
	fantasyEquipment
}
