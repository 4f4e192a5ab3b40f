/*
 * Checks soft-client login details by opening a RequestSettings scope and passing the
 * authentication type, application type, username and password to the user domain, then returning
 * its boolean result.
 */
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.ApiWeb.Services
{
    public sealed class UserCredentialsValidator : IUserCredentialsValidator
    {
        public bool IsValid(SoftClientAuthData authData)
        {
            using (var settingsService = new RequestSettings())
            {
                var handler = settingsService.GetUserDomain();

                var result = handler.ValidateLoginForSoftClient(authData.AuthenticationType,
                    authData.ApplicationType,
                    authData.Username, authData.Password);

                return result;
            }
        }

    }
}
