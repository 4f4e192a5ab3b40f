using System.IdentityModel.Tokens.Jwt;
using System.Text;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Net.Http.Headers;
using Velrarix.CMS.ApiWeb.Services;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    /// <summary>
    /// The authentication schemes and authorisation policies of the API.
    /// </summary>
    public static class AuthenticationPolicySchemes
    {
        private const string ScopeClaimType = "scp";

        /// <summary>
        /// Picks the scheme for a request that names none: Anonymous without an Authorization
        /// header, Basic for Basic credentials, OpenIdConnect for a bearer token of the OIDC
        /// issuer, otherwise the scheme named by the token's scope (SoftClient, CtiClient), and
        /// Configuration for anything else.
        /// </summary>
        public static Action<PolicySchemeOptions> ConfigureMultiAuthPolicyScheme(JwtSettings jwtSettings)
        {
            return options =>
            {
                options.ForwardDefaultSelector = context =>
                {
                    string authorization = context.Request.Headers[HeaderNames.Authorization];
                    if (string.IsNullOrWhiteSpace(authorization))
                    {
                        return "Anonymous";
                    }

                    if (authorization.StartsWith(BasicAuthenticationDefaults.AuthenticationScheme + " ", StringComparison.OrdinalIgnoreCase))
                    {
                        return BasicAuthenticationDefaults.AuthenticationScheme;
                    }

                    if (authorization.StartsWith(JwtBearerDefaults.AuthenticationScheme + " ", StringComparison.OrdinalIgnoreCase))
                    {
                        var token = authorization.Substring(JwtBearerDefaults.AuthenticationScheme.Length + 1).Trim();
                        var tokenHandler = new JwtSecurityTokenHandler();
                        if (tokenHandler.CanReadToken(token))
                        {
                            var jwt = tokenHandler.ReadJwtToken(token);
                            if (!string.IsNullOrEmpty(jwtSettings.ValidOidcIssuer) && jwt.Issuer == jwtSettings.ValidOidcIssuer)
                            {
                                return "OpenIdConnect";
                            }

                            var scope = jwt.Claims.FirstOrDefault(claim => claim.Type == ScopeClaimType)?.Value;
                            if (scope == "SoftClient" || scope == "CtiClient")
                            {
                                return scope;
                            }
                        }
                    }

                    return "Configuration";
                };
            };
        }

        /// <summary>
        /// Tokens this API issues: signed with the access secret, from the configured issuer, for
        /// the API audience, within their lifetime. Claims keep their short names ("name", "role",
        /// "scp").
        /// </summary>
        public static Action<JwtBearerOptions> ConfigureJwtBearerAuthenticationScheme(JwtSettings jwtSettings)
        {
            return options =>
            {
                options.MapInboundClaims = false;
                options.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(jwtSettings.AccessTokenSecret)),
                    ValidateIssuer = true,
                    ValidIssuer = jwtSettings.ValidIssuer,
                    ValidateAudience = true,
                    ValidAudience = jwtSettings.ValidAudience,
                    ValidateLifetime = true,
                    ClockSkew = TimeSpan.Zero,
                    NameClaimType = "name",
                    RoleClaimType = "role"
                };
            };
        }

        /// <summary>
        /// Tokens of the external identity provider: keys come from its discovery document, the
        /// issuer and audience are the OIDC ones, and <see cref="OidcJwtSecurityTokenHandler"/>
        /// also checks the user credentials in the request body.
        /// </summary>
        public static Action<JwtBearerOptions> ConfigureOidcAuthenticationScheme(IServiceCollection services, JwtSettings jwtSettings)
        {
            // The handler needs the request; it only reads the body through the authentication
            // service, which needs nothing else for that.
            services.AddOptions<JwtBearerOptions>("OpenIdConnect")
                .Configure<IHttpContextAccessor>((options, httpContextAccessor) =>
                {
#pragma warning disable CS0618
                    options.UseSecurityTokenValidators = true;
                    options.SecurityTokenValidators.Clear();
                    options.SecurityTokenValidators.Add(new OidcJwtSecurityTokenHandler(httpContextAccessor,
                        new SoftClientUserAuthenticationService(null, null, jwtSettings, null)));
#pragma warning restore CS0618
                });

            return options =>
            {
                options.MapInboundClaims = false;
                if (!string.IsNullOrWhiteSpace(jwtSettings.OidcStsDiscoveryEndpoint))
                {
                    options.MetadataAddress = jwtSettings.OidcStsDiscoveryEndpoint;
                }
                options.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuer = true,
                    ValidIssuer = jwtSettings.ValidOidcIssuer,
                    ValidateAudience = true,
                    ValidAudience = jwtSettings.ValidOidcAudience,
                    ValidateLifetime = true,
                    NameClaimType = "preferred_username"
                };
            };
        }

        /// <summary>
        /// A policy of one bearer scheme: an authenticated user of that scheme whose token has the
        /// given scope and, when a role is named, that role.
        /// </summary>
        public static AuthorizationPolicy ConfigureJwtBearerAuthorizationPolicy(string authenticationScheme, string scope, string role)
        {
            var policy = new AuthorizationPolicyBuilder(authenticationScheme)
                .RequireAuthenticatedUser();

            if (!string.IsNullOrEmpty(scope))
            {
                policy.RequireClaim(ScopeClaimType, scope);
            }

            if (!string.IsNullOrEmpty(role))
            {
                policy.RequireRole(role);
            }

            return policy.Build();
        }
    }
}
