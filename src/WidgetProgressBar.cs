using UnityEngine;

/// <summary>
/// A bar filled from 0 to 1.
/// </summary>
public class WidgetProgressBar : MonoBehaviour
{
	[SerializeField] RectTransform _bar;

	private float _fill;

	public float Fill
	{
		get { return _fill; }
		set
		{
			_fill = value;
			if (_bar != null)
			{
				_bar.anchorMax = new Vector2(value, 1);
			}
		}
	}
}
