using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication
{
    /// <summary>
    /// Gives the password grant for the authentication type that a token request names.
    /// </summary>
    public class GrantResourceOwnerCredentialsFactory : IGrantResourceOwnerCredentialsFactory
    {
        private readonly IAuthentication authentication;

        public GrantResourceOwnerCredentialsFactory(IAuthentication authentication)
        {
            this.authentication = authentication;
        }

        public IGrantResourceOwnerCredentials Create(CmsApiAuthenticationType authenticationTypeKey)
        {
            return new GrantResourceOwnerCredentials(authenticationTypeKey, authentication);
        }
    }
}
