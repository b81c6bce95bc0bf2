using TMPro;
using UnityEngine;

/// <summary>
/// An amount of loot with the loot's inline sprite.
/// </summary>
[RequireComponent(typeof(TextMeshProUGUI))]
public class WidgetLoot : MonoBehaviour
{
	public WidgetLoot Setup(Price price)
	{
		GetComponent<TextMeshProUGUI>().text = InlineSpriteHelper.GetTMProSprite(price.LootId) + price.Amount;
		return this;
	}
}
