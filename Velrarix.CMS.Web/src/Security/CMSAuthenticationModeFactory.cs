using System.Web.Configuration;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// Chooses, from the authentication mode that web.config sets (system.web/authentication), the objects
    /// that sign-in and the roles depend on: the Forms or Windows factory.
    /// </summary>
    internal abstract class CMSAuthenticationModeFactory
    {
        internal abstract AuthenticationMode GetAuthenticationMode();

        internal abstract CMSRoles.CMSRolesState CreateRolesState();

        internal abstract CMSAdministrators.AdministratorDataAccess CreateAdministratorDataAccess();

        /// <summary>
        /// The factory for the configured mode: Forms authentication when web.config says Forms, otherwise
        /// Windows authentication (the CMS's preferred mode).
        /// </summary>
        internal static CMSAuthenticationModeFactory GetFactory()
        {
            AuthenticationSection section = (AuthenticationSection)WebConfigurationManager.GetSection("system.web/authentication");
            if (section != null && section.Mode == AuthenticationMode.Forms)
            {
                return new FormsAuthenticationFactory();
            }
            return new WindowsAuthenticationFactory();
        }
    }
}
