using UnityEngine;

/// <summary>
/// Moves its transform vertically from the local height it starts at.
/// </summary>
public class ParallaxRenderer : MonoBehaviour
{
	/// <summary>
	/// The range of heights the layer may be offset by; Moon scales its offset by the top.
	/// </summary>
	public FloatRange _startingHeight = new FloatRange();

	private float _startY;

	void Awake()
	{
		_startY = transform.localPosition.y;
	}

	public void SetOffsetY(float y)
	{
		var position = transform.localPosition;
		transform.localPosition = new Vector3(position.x, _startY + y, position.z);
	}
}
