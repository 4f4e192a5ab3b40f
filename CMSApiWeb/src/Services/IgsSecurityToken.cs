using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.Common.Helpers;

namespace Velrarix.CMS.ApiWeb.Services
{
    /// <summary>
    /// The token a soft client hands its iGS server for the appearance it owns: a JWT naming the
    /// appearance address ("address"), issued, signed and timed like the API's access tokens.
    /// </summary>
    public static class IgsSecurityToken
    {
        public static string GenerateSecurityToken(string ownedAppearanceAddress)
        {
            var jwtSettings = ServiceContainer.Resolve<IJwtSettings>();

            var token = new TokenGenerator().Generate(
                jwtSettings.AccessTokenSecret,
                jwtSettings.ValidIssuer,
                jwtSettings.ValidAudience,
                jwtSettings.AccessTokenExpirationMinutes,
                new[] { new Claim("address", ownedAppearanceAddress ?? string.Empty) });

            return new JwtSecurityTokenHandler().WriteToken(token);
        }
    }
}
