using System.Web.Configuration;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// An authentication factory for Windows authentication. This is the default and preferred
    /// mode for CMS software.
    /// </summary>
    sealed class WindowsAuthenticationFactory : CMSAuthenticationModeFactory
    {
        /// <summary>
        /// Windows mode returned here is what CMSAdministrators.CurrentAuthenticationMode reports
        /// whenever this factory is the active one.
        /// </summary>
        internal override AuthenticationMode GetAuthenticationMode()
        {
            return AuthenticationMode.Windows;
        }

        /// <summary>
        /// Roles state and administrator data access both come from this factory so they always
        /// agree with the Windows mode.
        /// </summary>
        internal override CMSRoles.CMSRolesState CreateRolesState()
        {
            return new CMSRoles.CMSRolesStateWindowsAuthentication();
        }

        internal override CMSAdministrators.AdministratorDataAccess CreateAdministratorDataAccess()
        {
            return new CMSAdministrators.WindowsAdminDataAccess();
        }
    }
}
