/*
 * Wraps JWT validation: a token is checked against given parameters, returning its claims
 * principal.
 */
using System.Security.Claims;
using Microsoft.IdentityModel.Tokens;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
	public interface IJwtSecurityTokenHandlerWrapper
    {
        ClaimsPrincipal ValidateToken(string refreshToken, TokenValidationParameters validationParameters);
    }
}
