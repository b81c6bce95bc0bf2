/*
 * Declares only a constructor, which forwards the config as-is to the AchievementLocation base.
 */
using UnityEngine;

public class AchievementWorldFantasyA : AchievementLocation
{
	public AchievementWorldFantasyA(AchievementConfig config) : base(config) {}
}
