/*
 * Adds no members of its own; its only constructor passes the given config unchanged to
 * AchievementLocation.
 */
using UnityEngine;


public class AchievementWorldChristmas : AchievementLocation
{
	public AchievementWorldChristmas(AchievementConfig config) : base(config) {}
}
