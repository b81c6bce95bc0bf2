/// <summary>
/// Classifies backend messages, numbered 0 to 4, with invalid fixed at -1.
/// </summary>
public enum BackendMessageType
{
	message,
	friendScore,
	friendCatch,
	friendTournament,
	tournamentScore,

	invalid = -1
}
