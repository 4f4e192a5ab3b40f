// A stand-in for OAuthBearerAuthenticationMiddleware (package Microsoft.Owin.Security.OAuth).
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Microsoft.Owin.Security.OAuth
{
    /// <summary>
    /// Reads "Authorization: Bearer token" and, when the token is one this application issued and
    /// has not expired, makes its identity the request's user.
    /// </summary>
    public class OAuthBearerAuthenticationMiddleware : OwinMiddleware
    {
        private readonly OAuthBearerAuthenticationOptions _options;

        public OAuthBearerAuthenticationMiddleware(OwinMiddleware next, OAuthBearerAuthenticationOptions options)
            : base(next)
        {
            _options = options;
        }

        public override Task Invoke(IOwinContext context)
        {
            string authorization = context.Request.Headers.Get("Authorization");
            if (!string.IsNullOrEmpty(authorization) && authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                AuthenticationTicket ticket = _options.AccessTokenFormat.Unprotect(authorization.Substring("Bearer ".Length).Trim());
                if (ticket != null && ticket.Identity != null
                 && (!ticket.Properties.ExpiresUtc.HasValue || ticket.Properties.ExpiresUtc >= DateTimeOffset.UtcNow))
                {
                    context.Request.User = new ClaimsPrincipal(ticket.Identity);
                }
            }

            return Next.Invoke(context);
        }
    }
}
