using System;

namespace Velrarix.CMS.Web.Security;

/// <summary>
/// Represents an authenticated administrator identity within the CMS.
/// </summary>
class AdministratorIdentity:SecurityRecordIdentity
{
	/// <summary>
	/// Values pass straight to the base record; no null or empty check is made on either here.
	/// </summary>
	internal AdministratorIdentity(Guid userId, string username)
		:base(userId, username)
	{ }

	/// <summary>
	/// Gets the unique identifier of the user.
	/// </summary>
	public Guid UserId
	{
		// Reads the base record's identifier, so this never differs from it.
		get { return recordId; }
	}

	/// <summary>
	/// Gets the username of the user.
	/// </summary>
	public string Username
	{
		get { return recordName; }
	}
}
