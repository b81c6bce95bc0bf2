/// <summary>
/// Names fisher attributes with explicit values 0 to 4; Invalid is -1.
/// </summary>
public enum FisherAttribute
{
	Invalid = -1,
	LineTensionMax = 0,
	ReelSpeed = 1,
	LineLength = 2,
	CastDistance = 3,
	Capacity = 4
}
