using TMPro;
using UnityEngine;

/// <summary>
/// Writes a LocalizedText into the text component beside it.
/// </summary>
[RequireComponent(typeof(TextMeshProUGUI))]
public class WidgetLocalizedText : MonoBehaviour
{
	public void SetText(LocalizedText text)
	{
		GetComponent<TextMeshProUGUI>().text = text.ToString();
	}

	public void SetTextId(string id, params object[] args)
	{
		SetText(new LocalizedText(id, args));
	}
}
