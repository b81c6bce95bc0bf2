/*
 * Serializable menu stats categories: general 0, world, fish; invalid is -1.
 */
using System;

[Serializable]
public enum MenuStatsType
{
	invalid = -1,

	general = 0,
	world,
	fish
}
