/// <summary>
/// Names fish kinds with explicit values: regular 0, special 1, all 2.
/// </summary>
public enum FishType
{
	regular = 0,
	special = 1,
	all = 2,
}
