/// <summary>
/// Ratings D (0) up to S (4); None is -1, so a default Rating is D.
/// </summary>
public enum Rating
{
	D = 0,
	C,
	B,
	A,
	S,
	None = -1
}
