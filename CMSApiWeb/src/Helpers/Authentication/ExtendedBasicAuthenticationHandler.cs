using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Velrarix.CMS.ApiWeb.Services;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// BasicEx scheme: the Basic client check, then the user credentials of the request body
    /// (base64 username and password, authentication and application type) must validate against
    /// the user store for that authentication type.
    /// </summary>
    public class ExtendedBasicAuthenticationHandler : BasicAuthenticationHandler
    {
        public ExtendedBasicAuthenticationHandler(IOptionsMonitor<BasicAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder,
            IBasicAuthenticationSettings basicAuthenticationSettings)
            : base(options, logger, encoder, basicAuthenticationSettings)
        {
        }

        protected override async Task<AuthenticateResult> AuthenticateClientAsync(string clientId, List<Claim> claims)
        {
            try
            {
                var userAuthService = Context.RequestServices.GetRequiredService<SoftClientUserAuthenticationService>();
                var authData = await userAuthService.ReadAuthenticationDataFromHttpRequestBody(Request);

                if (authData == null || string.IsNullOrEmpty(authData.Username) || !await userAuthService.Authenticate(authData))
                {
                    return AuthenticateResult.Fail("Invalid user credentials.");
                }

                claims.Add(new Claim("name", authData.Username));
                claims.Add(new Claim("auth_type", ((int)authData.AuthenticationType).ToString()));
                claims.Add(new Claim("softclient_app_type", ((int)authData.ApplicationType).ToString()));
                return Success(claims);
            }
            catch (Exception ex)
            {
                Logger.LogWarning(ex, "User credentials could not be validated.");
                return AuthenticateResult.Fail(ex);
            }
        }
    }
}
