/*
 * Lists the tournament kinds; none is the enum's default value.
 */
using Rewards;

public enum TournamentType
{
	none,
	custom,
	ranked
}
