/// <summary>
/// Version status: OK (0, the default) or UPDATE_REQUIRED (1).
/// </summary>
public enum VersionStatusEnum
{
	OK,
	UPDATE_REQUIRED
}
