using System.Configuration.Provider;
using System.Data.SqlClient;
using System.Web.Security;
using Resources;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;

namespace Velrarix.CMS.Web.Security
{
    public class CMSSqlRoleProvider : SqlRoleProvider
    {
        /// <summary>
        /// Removes all role membership relationships for the users given, to the roles given
        /// </summary>
        /// <param name="usernames">The usernames to remove from the roles</param>
        /// <param name="roleNames">The roles to remove the users from</param>
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            try
            {
                base.RemoveUsersFromRoles(usernames, roleNames);
            }
            catch (SqlException e)
            {
                // A database error meaning the last security administrator would be removed is
                // turned into a message the user can read; any other SQL failure is wrapped in a
                // provider exception.
                if (CMSAdministrators.IsSecurityAdministratorError(e))
                    throw new NoSecurityAdministratorException(Error.RemoveLastSecurityAdminRole);
                throw new ProviderException("Database call failed.", e);
            }
        }

    }
}
