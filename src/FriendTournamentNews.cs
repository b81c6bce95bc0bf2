/*
 * Holds a news item about a friend's tournament, built either from explicit values or from a
 * serialized Hashtable, and written back out by ToJsonData. The tournament is saved only as its id
 * and looked up again in the tournament database on load. The entry round-trips through its own
 * JSON form.
 */
using System;
using System.Collections;
using UnityEngine;

public class FriendTournamentNews : FriendNews
{
	private TournamentConfig _config;
	private TournamentEntry _entry;

	public FriendTournamentNews(DateTime timestamp, string valnevexId, string displayName, TournamentConfig config, TournamentEntry entry)
		: base(timestamp, valnevexId, displayName)
	{
		Type = NewsType.friendTournament;
		_config = config;
		_entry = entry;
	}

	public FriendTournamentNews(Hashtable ht)
	{
		Type = NewsType.friendTournament;
		// FromData fills _config and _entry before the same table reaches the base class.
		FromData(ht);
	}

	protected override void FromData(Hashtable data)
	{
		// A missing TournamentId gives an empty id to the database lookup.
		_config = Databases.TournamentDB.GetTournamentConfig(JsonUtil.ExtractString(data, "TournamentId", string.Empty, true));
		_entry = TournamentEntry.FromJsonData(JsonUtil.ExtractHashtable(data, "Entry", new Hashtable(), true));
		base.FromData(data);
	}

	public override Hashtable ToJsonData()
	{
		Hashtable ht = base.ToJsonData();
		ht["TournamentId"] = _config.Id;
		ht["Entry"] = _entry.ToJsonData();
		return ht;
	}

	public override GameObject GetIcon()
	{
		Debug.LogWarning("Friends custom games icon not supported");
		// The warning is logged on every call, but the tournament config's icon is still returned.
		return _config.GetIcon().gameObject;
	}

	public override LocalizedText GetTitle()
	{
		return new LocalizedText("txt_friendTournamentNewsTitle");
	}

	public override LocalizedText GetDescription()
	{
		string displayName = GetDisplayName();
		return new LocalizedText("txt_friendTournamentNewsDescr", displayName.Localize(), new LocalizedText(_config.GetTitleStringId()));
	}
}
