public enum PictureSize
{
	/// <summary>
	/// Numbers are explicit at 0 and 1, and small is also the default.
	/// </summary>
	small = 0,
	big = 1   // small is 50 pixels per side, big is 200 pixels per side
}
