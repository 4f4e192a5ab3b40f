using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.ExternalAccounts;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;

namespace Velrarix.CMS.ApiWeb.Services
{
    [Service(serviceLifetime: ServiceLifetime.Scoped)]
    public class SoftClientUserLookupService
    {
        #region "ITurret logon"

        public string GetITurretLogonNameFromSignIn(CmsApiAuthenticationType? signinType, string signinName)
        {
            if (String.IsNullOrWhiteSpace(signinName))
            {
                throw new BadLogicException("Attempting to get the iTurret Logon Name for a user without a signin name.");
            }

            if (signinType == null)
            {
                return signinName;
            }

            switch (signinType)
            {
                case CmsApiAuthenticationType.Swagger:
                    throw new BadLogicException("Attempting to get the iTurret Logon Name for a SWAGGER user.");
                case CmsApiAuthenticationType.Iturret:
                    return signinName;
                case CmsApiAuthenticationType.Intercom:
                    return GetITurretLogonNameFromIntercomLogonID(signinName);
                case CmsApiAuthenticationType.ActiveDirectory:
                    return GetITurretLogonNameFromActiveDirectoryAccount(signinName);
                case CmsApiAuthenticationType.Microsoft:
                    return GetITurretLogonNameFromMicrosoftAccount(signinName);
            }

            return signinName;
        }

        private string GetITurretLogonNameFromActiveDirectoryAccount(string domainAccountName)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                UserAccountMapDomain uamDomain = settings.GetUserAccountMapDomain();

                return uamDomain.GetTurretLogonNameByActiveDirectoryAccount(domainAccountName);
            }
        }

        private string GetITurretLogonNameFromIntercomLogonID(string intercomId)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                User uams = settings.GetUserDomain();

                return uams.GetTurretLogonNameByIntercomLogon(intercomId);
            }
        }

        private string GetITurretLogonNameFromMicrosoftAccount(string accountName)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                UserAccountMapDomain uamDomain = settings.GetUserAccountMapDomain();

                return uamDomain.GetTurretLogonNameByMicrosoftAccount(accountName);
            }
        }

        #endregion

        #region "Lookup SMS user by different methods"

        public int? GetUserIdFromSignIn(CmsApiAuthenticationType? signinType, string signinName)
        {
            if (String.IsNullOrWhiteSpace(signinName))
            {
                throw new BadLogicException("Attempting to get the user ID for a user without a signin name.");
            }

            if (signinType == null)
            {
                return null;
            }

            switch (signinType)
            {
                case CmsApiAuthenticationType.Swagger:
                    throw new BadLogicException("Attempting to get the User ID for a SWAGGER user.");
                case CmsApiAuthenticationType.Iturret:
                    return GetUserIdFromTurretLogonID(signinName);
                case CmsApiAuthenticationType.Intercom:
                    return GetUserIdFromIntercomLogonID(signinName);
                case CmsApiAuthenticationType.ActiveDirectory:
                    return GetUserIdFromActiveDirectoryAccount(signinName);
                case CmsApiAuthenticationType.Microsoft:
                    return GetUserIdFromMicrosoftAccount(signinName);
            }

            return null;
        }

        private int? GetUserIdFromActiveDirectoryAccount(string domainAccountName)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                UserAccountMapDomain uamDomain = settings.GetUserAccountMapDomain();

                return uamDomain.GetUserIdByActiveDirectoryAccount(domainAccountName);
            }
        }

        private int? GetUserIdFromIntercomLogonID(string intercomId)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                User uams = settings.GetUserDomain();

                return uams.GetUserIdByIntercomLogon(intercomId);
            }
        }

        private int? GetUserIdFromTurretLogonID(string turretLogonName)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                User uams = settings.GetUserDomain();

                return uams.GetUserIdByTurretLogonName(turretLogonName);
            }
        }

        private int? GetUserIdFromMicrosoftAccount(string accountName)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                UserAccountMapDomain uamDomain = settings.GetUserAccountMapDomain();

                return uamDomain.GetUserIdByMicrosoftAccount(accountName);
            }
        }

        #endregion
    }
}
