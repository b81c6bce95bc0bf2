/*
 * Has a single constructor that forwards its config to AchievementLocation, with no other members.
 */
using UnityEngine;


public class AchievementWorldValentine : AchievementLocation
{
	public AchievementWorldValentine(AchievementConfig config) : base(config) {}
}
