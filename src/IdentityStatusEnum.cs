public enum IdentityStatusEnum
{
	/// <summary>
	/// OK is 0, so an unset status reads as OK.
	/// </summary>
	OK,                   // identity already exists, no need to report a conflict
	READY_TO_LINK,        // identity not found, ready to link
	MULTIPLE_IDENTITIES,  // more than 1 identity found, no link possible
	ERROR,                // some error in the process
}
