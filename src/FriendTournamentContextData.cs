/*
 * Converts a friend's tournament context to and from a Hashtable for JSON, pairing a player id and
 * display name with a tournament id, its entry and its schedule. FromJsonData and ToJsonData use
 * the same five keys, so data written by one reads back through the other.
 */
using System.Collections;

public struct FriendTournamentContextData
{
    public string ValnevexId;
    public string DisplayName;
    public string TournamentId;
    public TournamentEntry Entry;
    public ScheduledEvent ScheduleEvent;

    #region Json Serialization
    /// <summary>
    /// Each missing key falls back to an empty string or an empty Hashtable, and the empty
    /// Hashtable is then handed to the nested parser.
    /// </summary>
    public static FriendTournamentContextData FromJsonData(Hashtable jsonData)
    {
        return new FriendTournamentContextData()
        {
            ValnevexId = JsonUtil.ExtractString(jsonData, "ValnevexId", string.Empty, true),
            DisplayName = JsonUtil.ExtractString(jsonData, "DisplayName", string.Empty, true),
            TournamentId = JsonUtil.ExtractString(jsonData, "TournamentId", string.Empty, true),
            Entry = TournamentEntry.FromJsonData(JsonUtil.ExtractHashtable(jsonData, "Entry", new Hashtable(), true)),
            ScheduleEvent = ScheduledEvent.FromData(JsonUtil.ExtractHashtable(jsonData, "ScheduleEvent", new Hashtable(), true)),
        };
    }

    public Hashtable ToJsonData()
    {
        Hashtable data = new Hashtable();
        data["ValnevexId"] = ValnevexId;
        data["DisplayName"] = DisplayName;
        data["TournamentId"] = TournamentId;
        data["Entry"] = Entry.ToJsonData();
        data["ScheduleEvent"] = ScheduleEvent.ToJsonData();

        return data;
    }
	
    #endregion
}
