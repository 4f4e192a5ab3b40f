/*
 * Declares a parameterless generator that returns a refresh token as a JwtSecurityToken.
 */
using System.IdentityModel.Tokens.Jwt;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
	public interface IRefreshTokenService
    {
        JwtSecurityToken Generate();
    }
}
