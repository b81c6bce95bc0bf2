/*
 * Holds a player's public XP and converts it to and from a Hashtable.
 */
using System.Collections;

public class PublicProfile
{
	public int XP;

	public static PublicProfile FromJsonData(Hashtable jsonData)
	{
		// Null or empty input yields null rather than a zero-XP profile.
		if (jsonData == null || jsonData.Count == 0)
		{
			return null;
		}

		return new PublicProfile
		{
			XP = JsonUtil.ExtractInt(jsonData, "XP", 0),
		};
	}

	public Hashtable ToJsonData()
	{
		Hashtable h = new Hashtable();
		h["XP"] = XP;

		return h;
	}
}
