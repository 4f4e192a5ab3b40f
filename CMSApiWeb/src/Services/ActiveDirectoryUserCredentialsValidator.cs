/*
 * Validates a client login against Active Directory in two stages. The username must first map to
 * an internal user id who may log on with directory credentials for the given application type;
 * only then is the password checked against the domain. Every failure path yields false, including
 * exceptions in the directory check.
 */
using System;
using System.DirectoryServices.AccountManagement;

using Serilog;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.ApiWeb.Services
{
    public sealed class ActiveDirectoryUserCredentialsValidator : IUserCredentialsValidator
    {
        public ActiveDirectoryUserCredentialsValidator()
        {
        }

        public bool IsValid(SoftClientAuthData authData)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                User userDomain = settings.GetUserDomain();
                BusinessProcess.ExternalAccounts.UserAccountMapDomain userAccountMapDomain = settings.GetUserAccountMapDomain();
                string domainAccountName = authData.Username;

                // The username is used unchanged as the account-map key, and an unmapped account
                // stops validation before the directory is contacted.
                int? userId = userAccountMapDomain.GetUserIdByActiveDirectoryAccount(domainAccountName);
                if (!userId.HasValue)
                {
                    return false;
                }

                bool isAllowedToLogon = userDomain.IsUserAllowedToLogonUsingActiveDirectoryCredentials(userId.Value, authData.ApplicationType);
                if (isAllowedToLogon)
                {
                    return ValidateActiveDirectoryCredentials(domainAccountName, authData.Password);
                }

                return false;
            }
        }

        private bool ValidateActiveDirectoryCredentials(string domainAccountName, string password)
        {
            bool validationResult = false;

            try
            {
                string domain;
                string accountName;
                // The helper receives the account name by ref, so it may rewrite it, and the later
                // log messages show whatever value it leaves. A name it cannot split into domain
                // and account returns false without contacting the directory.
                bool parseResult = ActiveDirectoryIdentityHelper.TrySplitActiveDirectoryDomainAccountName(ref domainAccountName, out domain, out accountName);

                if (parseResult)
                {
                    using (PrincipalContext context = new PrincipalContext(ContextType.Domain, domain))
                    {
                        validationResult = context.ValidateCredentials(accountName, password);
                    }

                    if (!validationResult)
                    {
                        Log.Debug($"Invalid Active Directory credentials supplied for '{domainAccountName}'.");
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Catching every exception here means an unreachable domain or a failed lookup
                // looks the same to the caller as a wrong password.
                Log.Error($"An error occurred whilst attempting to validate Active Directory credentials for '{domainAccountName}'." + ex.Message);
                return false;
            }
        }
    }
}
