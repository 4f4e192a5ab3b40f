using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.Net.Http.Headers;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// Basic scheme: the request names its client in an "Authorization: Basic base64(id:key)"
    /// header, and the client id must be one of the accepted clients.
    /// </summary>
    public class BasicAuthenticationHandler : AuthenticationHandler<BasicAuthenticationOptions>
    {
        private readonly IBasicAuthenticationSettings _basicAuthenticationSettings;

        public BasicAuthenticationHandler(IOptionsMonitor<BasicAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder,
            IBasicAuthenticationSettings basicAuthenticationSettings)
            : base(options, logger, encoder)
        {
            _basicAuthenticationSettings = basicAuthenticationSettings;
        }

        /// <summary>
        /// Reads the user id and password of an "Authorization: Basic" header. False when the
        /// header is missing, of another scheme or not base64 "id:password".
        /// </summary>
        public static bool ReadAuthenticationDetailsFromHeader(HttpRequest request, out string userId, out string password)
        {
            userId = null;
            password = null;

            if (!AuthenticationHeaderValue.TryParse(request.Headers[HeaderNames.Authorization], out var header)
                || !BasicAuthenticationDefaults.AuthenticationScheme.Equals(header.Scheme, StringComparison.OrdinalIgnoreCase)
                || string.IsNullOrEmpty(header.Parameter))
            {
                return false;
            }

            try
            {
                var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
                var separator = credentials.IndexOf(':');
                if (separator <= 0)
                {
                    return false;
                }

                userId = credentials.Substring(0, separator);
                password = credentials.Substring(separator + 1);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            if (!ReadAuthenticationDetailsFromHeader(Request, out var clientId, out _))
            {
                return AuthenticateResult.Fail("Missing or invalid Basic authorization header.");
            }

            if (!(_basicAuthenticationSettings?.AcceptedClients ?? Array.Empty<string>()).Contains(clientId))
            {
                return AuthenticateResult.Fail("Client is not accepted.");
            }

            var claims = new List<Claim> { new Claim("client_id", clientId) };
            return await AuthenticateClientAsync(clientId, claims);
        }

        /// <summary>
        /// Signs the accepted client in; the extended scheme adds the user checks first.
        /// </summary>
        protected virtual Task<AuthenticateResult> AuthenticateClientAsync(string clientId, List<Claim> claims)
        {
            return Task.FromResult(Success(claims));
        }

        protected AuthenticateResult Success(IEnumerable<Claim> claims)
        {
            var identity = new ClaimsIdentity(claims, Scheme.Name, "name", "role");
            return AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), Scheme.Name));
        }

        protected override Task HandleChallengeAsync(AuthenticationProperties properties)
        {
            Response.Headers[HeaderNames.WWWAuthenticate] = $"{BasicAuthenticationDefaults.AuthenticationScheme} charset=\"UTF-8\"";
            return base.HandleChallengeAsync(properties);
        }
    }
}
