/*
 * Only a constructor is declared here; it passes the config directly to AchievementLocation.
 */
using UnityEngine;


public class AchievementWorldThanksgiving : AchievementLocation
{
	public AchievementWorldThanksgiving(AchievementConfig config) : base(config) {}
}
