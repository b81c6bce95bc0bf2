/*
 * Defines a news item with a feed filter, timestamp, read flag, UI content, an executable action
 * and JSON save data.
 */
using UnityEngine;

using System;
using System.Collections;

public interface INews
{
	bool IsNewsFeedType(NewsFeedType type);

	DateTime GetTimestamp();

	bool IsRead();

	void Read();

	GameObject GetIcon();

	LocalizedText GetTitle();

	LocalizedText GetDescription();

	void Execute();

	// save/load
	Hashtable ToJsonData();
}
