using TMPro;
using UnityEngine;

/// <summary>
/// An amount of loot with the loot's inline sprite.
/// </summary>
[RequireComponent(typeof(TextMeshProUGUI))]
public class WidgetLoot : MonoBehaviour
{
	public static WidgetLoot Create(Price price)
	{
		var prefab = Resources.Load(typeof(WidgetLoot).ToString()) as GameObject;
		var instance = Instantiate(prefab) as GameObject;
		return instance.GetComponent<WidgetLoot>().Setup(price);
	}

	public WidgetLoot Setup(Price price)
	{
		GetComponent<TextMeshProUGUI>().text = InlineSpriteHelper.GetTMProSprite(price.LootId) + price.Amount;
		return this;
	}
}
