using System.Web.Configuration;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// A CMS authentication factory for built-in Forms auth which diverts control back to .NET.
    /// We (the CMS) prefer Windows authentication, but Forms is still an option for technical
    /// and legacy reasons and must be supplied.
    /// </summary>
    sealed class FormsAuthenticationFactory : CMSAuthenticationModeFactory
    {
        /// <summary>
        /// Forms mode returned here is what CMSAdministrators.CurrentAuthenticationMode reports
        /// whenever this factory is the active one.
        /// </summary>
        internal override AuthenticationMode GetAuthenticationMode()
        {
            return AuthenticationMode.Forms;
        }

        /// <summary>
        /// The roles state and the data access below must match this mode, so all three come from
        /// the same factory.
        /// </summary>
        internal override CMSRoles.CMSRolesState CreateRolesState()
        {
            return new CMSRoles.CMSRolesStateFormsAuthentication();
        }

        internal override CMSAdministrators.AdministratorDataAccess CreateAdministratorDataAccess()
        {
            return new CMSAdministrators.FormsAdminDataAccess();
        }
    }
}
