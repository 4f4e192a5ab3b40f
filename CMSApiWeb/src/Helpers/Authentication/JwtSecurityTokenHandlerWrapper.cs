using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Velrarix.CMS.Common;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

[Service(ServiceLifetime.Scoped, typeof(IJwtSecurityTokenHandlerWrapper))]
public class JwtSecurityTokenHandlerWrapper : IJwtSecurityTokenHandlerWrapper
{
    private readonly JwtSecurityTokenHandler _tokenHandler = new();

    /// <summary>
    /// Throws when the token fails any of the checks the parameters ask for.
    /// </summary>
    public ClaimsPrincipal ValidateToken(string refreshToken, TokenValidationParameters validationParameters)
    {
        return _tokenHandler.ValidateToken(refreshToken, validationParameters, out _);
    }
}
