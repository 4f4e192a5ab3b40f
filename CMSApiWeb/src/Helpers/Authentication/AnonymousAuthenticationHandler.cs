using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// The scheme of requests that carry no Authorization header: it signs nobody in, so only
    /// anonymous endpoints (and the Anonymous policy) let such a request through.
    /// </summary>
    public class AnonymousAuthenticationHandler : AuthenticationHandler<AnonymousAuthenticationOptions>
    {
        public AnonymousAuthenticationHandler(IOptionsMonitor<AnonymousAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder)
            : base(options, logger, encoder)
        {
        }

        protected override Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }
    }
}
