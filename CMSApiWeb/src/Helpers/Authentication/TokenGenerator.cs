/*
 * Builds a JwtSecurityToken signed with HMAC-SHA512, using a key made from the UTF-8 bytes of the
 * given secret. Issuer, audience, optional claims and lifetime all come from the caller.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Velrarix.CMS.Common;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

[Service(ServiceLifetime.Scoped, typeof(ITokenGenerator))]
public class TokenGenerator : ITokenGenerator
{
    public JwtSecurityToken Generate(
        string secretKey,
        string issuer,
        string audience,
        double expires,
        IEnumerable<Claim> claims = null)
    {
        var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(secretKey));
        var credentials = new SigningCredentials(key, SecurityAlgorithms.HmacSha512);

        // One UTC instant serves as both the start of validity and the base for expiry, so expires
        // is a lifetime in minutes. For example, with expires 30, a token made at 12:00 UTC is
        // valid from 12:00 to 12:30.
        var now = DateTime.UtcNow;

        var token = new JwtSecurityToken(
            issuer: issuer,
            audience: audience,
            claims: claims,
            notBefore: now,
            expires: now.AddMinutes(expires),
            signingCredentials: credentials);

        return token;
    }
}
