/// <summary>
/// Weather effects Rain to Snowstorm, numbered 0 to 4; Invalid is -1.
/// </summary>
public enum WeatherEffect
{
	Rain,
	Storm,
	Clear,
	Snow,
	Snowstorm,

	Invalid = -1
}
