using System.Security.Claims;
using Microsoft.Owin.Security.OAuth;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    /// <summary>
    /// Grants a token for a user's logon name and password (grant_type=password). The soft client
    /// application type comes from the softclient_type form field.
    /// </summary>
    public class GrantResourceOwnerCredentials : IGrantResourceOwnerCredentials
    {
        private readonly CmsApiAuthenticationType authenticationType;
        private readonly IAuthentication authentication;

        public GrantResourceOwnerCredentials(CmsApiAuthenticationType authenticationType, IAuthentication authentication)
        {
            this.authenticationType = authenticationType;
            this.authentication = authentication;
        }

        public void ValidateContext(OAuthGrantResourceOwnerCredentialsContext oAuthGrantResourceOwnerCredentialsContext)
        {
            var context = oAuthGrantResourceOwnerCredentialsContext;
            var softClientAppType = context.Request.GetFormValue(AuthenticationHelper.kFormKey_SoftClientApplicationType).ToEnumValue(SoftClientApplicationType.Unknown, false);

            if (authentication.AreCredentialsValid(context.UserName, context.Password, authenticationType, softClientAppType))
            {
                var identity = new ClaimsIdentity("Bearer");
                identity.AddClaim(new Claim(ClaimTypes.Name, context.UserName));
                identity.AddClaim(new Claim(AuthenticationHelper.kFormKey_AuthenticationType, authenticationType.ToString()));
                identity.AddClaim(new Claim(AuthenticationHelper.kFormKey_SoftClientApplicationType, softClientAppType.ToString()));
                context.Validated(identity);
            }
            else
            {
                context.SetError("invalid_grant", "The logon name or password is incorrect.");
            }
        }
    }
}
