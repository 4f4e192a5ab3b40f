/*
 * Declares a delegate that returns an access control list, plus the write permission levels from
 * None to FullAccess.
 */
namespace Velrarix.CMS.Web.Security
{
	public delegate AccessControlList GetAccessControlListDelegate();

	public enum eWritePermission
	{
		None,
		AmendOnly,
		FullAccess
	}
}
