using System.Collections.Generic;

/// <summary>
/// An item of gear: its bonus to each attribute.
/// </summary>
public class Gear
{
	public Dictionary<FisherAttribute, float> Bonuses = new Dictionary<FisherAttribute, float>();
}
