// A stand-in for Microsoft.Owin.Security.AuthenticationTicket (package Microsoft.Owin.Security): only the members its callers use.
using System.Security.Claims;

namespace Microsoft.Owin.Security
{
    /// <summary>
    /// An authenticated identity with the properties it was issued with (issue and expiry times,
    /// extra values returned to the client).
    /// </summary>
    public class AuthenticationTicket
    {
        public AuthenticationTicket(ClaimsIdentity identity, AuthenticationProperties properties)
        {
            Identity = identity;
            Properties = properties ?? new AuthenticationProperties();
        }

        public ClaimsIdentity Identity { get; private set; }

        public AuthenticationProperties Properties { get; private set; }
    }
}
