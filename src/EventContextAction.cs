/// <summary>
/// Names the actions an event context can record, from boot and session start through upgrades,
/// rewards, unlocks, cloud sync and social actions. invalid is 0, so an unset value reads as
/// invalid. The other members number upward in declaration order, so inserting a member shifts
/// every later number.
/// </summary>
public enum EventContextAction
{
	invalid = 0,

	boot,
	sessionStart,

	// gameplay
	lineCast,
	iap,

	// expense
	attackUpgrade,
	reelSpeedUpgrade,
	lineLengthUpgrade,
	castDistanceUpgrade,
	gearRefill,
	gearConsume,
	fishSold,
	fishSentToMuseum,
	gearSold,
	missionRedeemed,
	achievementRedeemed,

	// expense from museum
	museumCollect,

	videoRewardClaimed,

	starCountChanged,

	// income
	lootConvert,

	tournamentEntryFee,

	tradeOffer,

	backendReward,
	tapjoyPlacementReward,
	tapjoyOfferwallReward,
	randomReward,
	fishBookReward,
	inviteLadder,

	tournamentReward,

	bountyRedeemed,

	aquariumIncreaseCapacity,
	aquariumAutoGrow,
	aquariumFishSold,

	// powerup equipped
	powerup,

	tutorial,

	adWatched,

	worldUnlocked,
	locationUnlocked,

	cloudIdentityStatus,
	cloudProfileStatus,
	cloudSync,

	// social
	share,
	invite,
	addFriend,
	redeem
}
