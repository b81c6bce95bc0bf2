public enum ProfileStatusEnum
{
	/// <summary>
	/// PROFILE_UPDATED is 0, so an unset status reads as success.
	/// </summary>
	PROFILE_UPDATED,   // profile updated successfully
	NOT_FOUND,         // player identity not found
	CONFLICT,          // 'lastPlayedTimeStamp' in cloud is more recent than 'lastPlayedTimeStamp' in local
	ERROR              // some error occurred in the process
}
