/// <summary>
/// The player's settings.
/// </summary>
public class PlayerOptions
{
	/// <summary>
	/// From 0 to 1; after a change, the options screen raises SystemEvents.OnAudioVolumeChanged.
	/// </summary>
	public float MusicVolume = 1;
}
