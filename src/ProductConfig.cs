/// <summary>
/// A product of the store.
/// </summary>
public class ProductConfig
{
	public string Id;
}
