public static class StringUtil
{
	/// <summary>
	/// TextMesh Pro's inline tag for the sprite at that index of the sprite asset.
	/// </summary>
	public static string GetTMProSprite(int id)
	{
		return "<sprite=" + id + ">";
	}
}
