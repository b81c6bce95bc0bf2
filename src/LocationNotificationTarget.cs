/// <summary>
/// Targets for location notifications: none at 0, then ten kinds in order.
/// </summary>
public enum LocationNotificationTarget
{
	none = 0,
	aquarium,
	friendScore,
	friendCatch,
	achievement,
	mission,
	bounty,
	museums,
	tournamentScore,
	tournamentEnded,
	fishingCrewTournamentEnded
}
