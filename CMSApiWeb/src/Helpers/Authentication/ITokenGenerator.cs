/*
 * Declares how a JWT is built from a secret key, issuer, audience, expiry value and optional
 * claims, which default to null.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
	public interface ITokenGenerator
    {
        JwtSecurityToken Generate(string secretKey, string issuer, string audience, double expires, IEnumerable<Claim> claims = null);
    }
}
