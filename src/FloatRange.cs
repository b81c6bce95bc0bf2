/// <summary>
/// Serializable so Unity stores _max inside ParallaxRenderer's field.
/// </summary>
[System.Serializable]
public class FloatRange
{
	public float _max;
}
