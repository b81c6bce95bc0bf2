/*
 * Bundles a player's current and next bracket with a rating and progress. Validity depends only on
 * the current bracket, so Invalid sets only that field.
 */
using Rewards;
using System;

public struct TournamentProfile
{
	public TournamentProfile(TournamentBracketConfig config, TournamentBracketConfig next, int rating, float progress)
	{
		TournamentBracket = config;
		NextTournamentBracket = next;
		Rating = rating;
		Progress = progress;
	}
	public static TournamentProfile Invalid = new TournamentProfile { TournamentBracket = TournamentBracketConfig.Invalid };

	public TournamentBracketConfig TournamentBracket;
	public TournamentBracketConfig NextTournamentBracket;
	public int Rating;
	public float Progress;

	public bool IsValid()
	{
		return TournamentBracket.IsValid();
	}
}
