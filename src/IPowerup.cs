/// <summary>
/// A player can equip one powerup that activates a temporary effect (for a number of fish catch, rather than time)
/// after certain conditions have been met (like "casting distance less than x% of max distance")
/// </summary>
public interface IPowerup
{
	PowerupConfig Config { get; }

	/// <summary>
	/// Pair each RegisterEvents call with UnregisterEvents when the powerup stops listening.
	/// </summary>
	void RegisterEvents();

	void UnregisterEvents();

	bool IsUnlocked();

	bool IsAvailable();

	void Activate();
}
