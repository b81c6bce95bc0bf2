/*
 * Sets the sibling text to the sprite tag InlineSpriteHelper builds from the rating's string name.
 */
using TMPro;
using UnityEngine;

/// <summary>
/// A rating's inline sprite.
/// </summary>
[RequireComponent(typeof(TextMeshProUGUI))]
public class WidgetRating : MonoBehaviour
{
	public WidgetRating Setup(Rating rating)
	{
		GetComponent<TextMeshProUGUI>().text = InlineSpriteHelper.GetTMProSprite(rating.ToString());
		return this;
	}
}
