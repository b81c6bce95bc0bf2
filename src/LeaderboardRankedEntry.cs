/// <summary>
/// One player's row of a ranked leaderboard.
/// </summary>
public class LeaderboardRankedEntry
{
	public LeaderboardRankedEntry(string valnevexId, int score, int realPosition)
	{
		ValnevexId = valnevexId;
		Score = score;
		RealPosition = realPosition;
	}

	public string ValnevexId { get; private set; }

	public int Score { get; private set; }

	public int RealPosition { get; private set; }
}
