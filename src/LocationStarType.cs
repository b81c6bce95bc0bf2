/*
 * Serializable star kinds per location: regularFish, specialFish and missions.
 */
using System;

[Serializable]
public enum LocationStarType
{
	regularFish,
	specialFish,
	missions
}
