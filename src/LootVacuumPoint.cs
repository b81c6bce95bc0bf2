using UnityEngine;

/// <summary>
/// The point that collected loot of one kind flies to.
/// </summary>
public class LootVacuumPoint : MonoBehaviour
{
	public string LootId { get; private set; }

	public void SetLootId(string lootId)
	{
		LootId = lootId;
	}
}
