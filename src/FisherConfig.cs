using System.Collections.Generic;

/// <summary>
/// A fisher: the base value of each attribute.
/// </summary>
public class FisherConfig
{
	public Dictionary<FisherAttribute, float> BaseValues = new Dictionary<FisherAttribute, float>();
}
