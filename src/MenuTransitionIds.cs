public enum MenuTransitionIds
{
	// Slide In from Left
	SlideInLeft,

	// Slide In from Bottom
	SlideInBottom,

	// Berp In
	BerpIn,

	/// <summary>
	/// FadeIn is implicitly 3, the last of four transitions.
	/// </summary>
	FadeIn
}
