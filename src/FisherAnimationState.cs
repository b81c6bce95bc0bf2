/// <summary>
/// Lists fisher animation states; normal is 0 and the default, cast is 6.
/// </summary>
public enum FisherAnimationState
{
	normal = 0,
	struggle,
	bigStruggle,
	sad,
	happy,
	excited,
	cast
}
