using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.ApiAuthorization
{
    /// <summary>
    /// Reads credentials for the first user in the "Velrarix" role.
    /// </summary>
    public static class ApiAuthorizationHelper
    {
        /// <summary>
        /// Returns the user name and stored password hash, or (null, null) when no such user
        /// exists.
        /// </summary>
        public static (string, string) GetAdminUserCredentials()
        {
            using (var settings = new RequestSettings())
            {
                CmsapiUsers aUser = settings.GetApiAuthorizationDomain().GetFirstUserInVelrarixRole("Velrarix");

                if (aUser != null)
                {
                    string userName = aUser.UserName;
                    string passwordHash = aUser.PasswordHash;

                    return (userName, passwordHash);
                }
            }

            //If we can't fetch the information simply return null
            return (null, null);
        }
    }
}
