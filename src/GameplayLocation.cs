/// <summary>
/// A place where the player fishes.
/// </summary>
public class GameplayLocation
{
}
