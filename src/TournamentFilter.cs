/// <summary>
/// Tournament filter: Solo (0, the default) or FishingCrew (1).
/// </summary>
public enum TournamentFilter
{
	Solo,
	FishingCrew
}
