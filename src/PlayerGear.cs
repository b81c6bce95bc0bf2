using System.Collections.Generic;

/// <summary>
/// The gear the player has equipped.
/// </summary>
public class PlayerGear
{
	private readonly List<Gear> _equipped = new List<Gear>();

	public List<Gear> GetEquipped()
	{
		return _equipped;
	}
}
