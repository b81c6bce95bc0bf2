/// <summary>
/// Provider for achievement event from different platforms
/// </summary>
public abstract class AchievementProvider
{
	/// <summary>
	/// Register the achievement
	/// </summary>
	public abstract void Register();
	/// <summary>
	/// Unregister the achievement
	/// </summary>
	public abstract void Unregister();
	/// <summary>
	/// Notify platform about achievement update
	/// This will not mark it as completed
	/// </summary>
	/// <param name="achievement"></param>
	public abstract void UpdateAchievement(Achievement achievement, float percentage);
	/// <summary>
	/// Notify the platform about achievement completion
	/// </summary>
	/// <param name="achievement"></param>
	public abstract void CompleteAchievement(Achievement achievement);
}
