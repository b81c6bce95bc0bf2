/// <summary>
/// Named float constants from Camera (-100) up to Skybox (200); as const values, they are compiled
/// into every caller.
/// </summary>
public static class ZSettings
{
	public const float Camera = -100f;

	public const float Fog = 5f;

	public const float Ground = -2f;

	public const float Skybox = 200f;

	public const float Background = 90f;

	public const float Boat = 80f;

	public const float Water = -1f;

	public const float Entity = 10f;
}
