using System.Collections.Generic;

/// <summary>
/// A fisher's attributes with gear.
/// </summary>
public class FisherPower
{
	private readonly FisherConfig _fisher;

	public FisherPower(FisherConfig fisher)
	{
		_fisher = fisher;
	}

	/// <summary>
	/// The fisher's base value plus the bonuses of the gear in the list.
	/// </summary>
	public float GetAttributeValue(List<Gear> gear, FisherAttribute attribute)
	{
		float value;
		_fisher.BaseValues.TryGetValue(attribute, out value);
		foreach (Gear item in gear)
		{
			float bonus;
			if (item.Bonuses.TryGetValue(attribute, out bonus))
			{
				value += bonus;
			}
		}
		return value;
	}
}
