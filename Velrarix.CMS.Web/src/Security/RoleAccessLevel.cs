/*
 * Immutable pairing of a role name with its write permission; only code in this assembly can
 * construct one.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Security
{
    public struct RoleAccessLevel
    {
        public readonly string RoleName;
        public readonly eWritePermission WritePermission;

        internal RoleAccessLevel(string roleName, eWritePermission writePermission)
        {
            RoleName = roleName;
            WritePermission = writePermission;
        }
    }
}
