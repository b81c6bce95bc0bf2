/// <summary>
/// Reports its config name and parses a config supplied as a string.
/// </summary>
public interface IDatabase
{
	string GetConfigName();

	void ParseConfig(string config);
}
