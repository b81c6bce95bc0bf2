using UnityEngine;
using UnityEngine.UI;

public static class LootItemVisual
{
	/// <summary>
	/// An image of the loot's art (blank placeholder art).
	/// </summary>
	public static Image CreateImage(string lootId)
	{
		return new GameObject(lootId).AddComponent<Image>();
	}
}
