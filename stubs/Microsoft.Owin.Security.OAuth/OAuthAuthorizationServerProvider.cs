// A stand-in for Microsoft.Owin.Security.OAuth.OAuthAuthorizationServerProvider: only the members its
// callers use.
using System.Threading.Tasks;

namespace Microsoft.Owin.Security.OAuth
{
    /// <summary>
    /// The authorisation server's decisions. Nothing is validated unless a subclass says so: a
    /// client or grant left alone is refused.
    /// </summary>
    public class OAuthAuthorizationServerProvider
    {
        public virtual Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
        {
            return Task.FromResult<object>(null);
        }

        public virtual Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
        {
            return Task.FromResult<object>(null);
        }

        public virtual Task GrantRefreshToken(OAuthGrantRefreshTokenContext context)
        {
            return Task.FromResult<object>(null);
        }


        public virtual Task TokenEndpoint(OAuthTokenEndpointContext context)
        {
            return Task.FromResult<object>(null);
        }
    }
}
