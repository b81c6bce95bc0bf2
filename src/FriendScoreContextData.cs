/*
 * Holds one friend's leaderboard score change and converts it to and from a Hashtable, using the
 * same keys in both directions so ToJsonData output reads back through FromJsonData.
 */
using System.Collections;

public struct FriendScoreContextData
{
	public string ValnevexId;
	public string DisplayName;
	public string LeaderboardType;
	public int PreviousScore;
	public int NewScore;

	/// <summary>
	/// Fields absent from the table take the given defaults: empty strings and zero scores.
	/// </summary>
	public static FriendScoreContextData FromJsonData(Hashtable jsonData)
	{
		return new FriendScoreContextData
		{
			ValnevexId = JsonUtil.ExtractString(jsonData, "ValnevexId", string.Empty),
			DisplayName = JsonUtil.ExtractString(jsonData, "DisplayName", string.Empty),
			LeaderboardType = JsonUtil.ExtractString(jsonData, "LeaderboardType", string.Empty),
			PreviousScore = JsonUtil.ExtractInt(jsonData, "PreviousScore", 0, false),
			NewScore = JsonUtil.ExtractInt(jsonData, "NewScore", 0, false),
		};
	}

	/// <summary>
	/// Scores are stored as boxed ints under the key names that FromJsonData reads.
	/// </summary>
	public Hashtable ToJsonData()
	{
		Hashtable h = new Hashtable();
		h["ValnevexId"] = ValnevexId;
		h["DisplayName"] = DisplayName;
		h["LeaderboardType"] = LeaderboardType;
		h["PreviousScore"] = PreviousScore;
		h["NewScore"] = NewScore;

		return h;
	}
}
