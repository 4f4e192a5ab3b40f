/*
 * Accepts a login when the username maps to a Microsoft account and that user may log on with
 * Microsoft credentials for the requested application type. The password in authData is never read
 * here, so the result rests only on the mapping and the permission check.
 */
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessProcess;


namespace Velrarix.CMS.ApiWeb.Services
{
    public sealed class MicrosoftUserCredentialsValidator : IUserCredentialsValidator
    {
        public MicrosoftUserCredentialsValidator()
        {
        }

        public bool IsValid(SoftClientAuthData authData)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                User userDomain = settings.GetUserDomain();
                BusinessProcess.ExternalAccounts.UserAccountMapDomain userAccountMapDomain = settings.GetUserAccountMapDomain();
                string domainAccountName = authData.Username;

                int? userId = userAccountMapDomain.GetUserIdByMicrosoftAccount(domainAccountName);
                if (!userId.HasValue)
                {
                    return false;                                            
                }

                return userDomain.IsUserAllowedToLogonUsingMicrosoftCredentials(userId.Value, authData.ApplicationType);
            }            
        }
    }
}
