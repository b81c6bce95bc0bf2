/*
 * Exposes the Button that RequireComponent keeps beside it, looked up on every read.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class WidgetButton : MonoBehaviour
{
	public Button Button
	{
		get { return GetComponent<Button>(); }
	}
}
