/*
 * Checks a refresh token's signature, issuer, audience and lifetime against the same refresh
 * settings that RefreshTokenService signs with, and reports the outcome as true or false.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Velrarix.CMS.Common;
using System.IdentityModel.Tokens.Jwt;
using System.Text;


namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

[Service(ServiceLifetime.Scoped, typeof(IRefreshTokenValidator))]
public class RefreshTokenValidator : IRefreshTokenValidator
{
    private readonly IJwtSettings _jwtSettings;
    private readonly IJwtSecurityTokenHandlerWrapper _jwtSecurityTokenHandler;

    public RefreshTokenValidator(
        IJwtSettings jwtSettings,
        IJwtSecurityTokenHandlerWrapper jwtSecurityTokenHandlerWrapper
        )
    {
        _jwtSettings = jwtSettings;
        _jwtSecurityTokenHandler = jwtSecurityTokenHandlerWrapper;
    }

    public bool Validate(string refreshToken)
    {
        // The signing key is built from the UTF-8 bytes of the refresh secret, matching how
        // TokenGenerator builds its key, so both sides must use the same secret string. A zero
        // ClockSkew removes the library's default tolerance, so a token is rejected from the exact
        // moment it expires.
        var validationParameters = new TokenValidationParameters
        {
            ValidateIssuerSigningKey = true,
            ValidateIssuer = true,
            ValidateAudience = true,
            ValidateLifetime = true,
            IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_jwtSettings.RefreshTokenSecret)),
            ValidIssuer = _jwtSettings.ValidIssuer,
            ValidAudience = _jwtSettings.ValidAudience,
            ClockSkew = TimeSpan.Zero
        };

        try
        {
            _jwtSecurityTokenHandler.ValidateToken(refreshToken, validationParameters);
            // no exception means refresh token is valid
            return true;
        }
        catch (Exception)
        {
            // Any failure becomes false, whether the token is malformed, expired, wrongly signed
            // or has the wrong issuer or audience. The reason for the failure is not kept.
            return false;
        }
    }
}
