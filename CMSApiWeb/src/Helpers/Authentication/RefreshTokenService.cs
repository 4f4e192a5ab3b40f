/*
 * Creates refresh tokens by passing the refresh secret, issuer, fixed audience and refresh
 * lifetime from the JWT settings to the token generator, with no claims. RefreshTokenValidator
 * checks tokens against these same settings, so a token generated here validates until it expires.
 */
using System.IdentityModel.Tokens.Jwt;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

[Service(ServiceLifetime.Scoped, typeof(IRefreshTokenService))]
public class RefreshTokenService : IRefreshTokenService
{
    private readonly ITokenGenerator _tokenGenerator;
    private readonly IJwtSettings _jwtSettings;

    public RefreshTokenService(
        ITokenGenerator tokenGenerator,
        IJwtSettings jwtSettings)
    {
        _tokenGenerator = tokenGenerator;
        _jwtSettings = jwtSettings;
    }

    public JwtSecurityToken Generate()
    {
        return _tokenGenerator.Generate(
            _jwtSettings.RefreshTokenSecret,
            _jwtSettings.ValidIssuer, 
            _jwtSettings.ValidAudience,
            _jwtSettings.RefreshTokenExpirationMinutes);
    }
}
