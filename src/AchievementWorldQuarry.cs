/*
 * Subclasses AchievementLocation with nothing added except a constructor handing over its config.
 */
using UnityEngine;


public class AchievementWorldQuarry : AchievementLocation
{
	public AchievementWorldQuarry(AchievementConfig config) : base(config) {}
}
