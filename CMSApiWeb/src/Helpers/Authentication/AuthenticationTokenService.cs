using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.Common;
using System.IdentityModel.Tokens.Jwt;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

[Service(ServiceLifetime.Scoped, typeof(IAuthenticationTokenService))]
public class AuthenticationTokenService : IAuthenticationTokenService
{
    private readonly IAccessTokenService _accessTokenService;
    private readonly IRefreshTokenService _refreshTokenService;
    private readonly IJwtSettings _jwtSettings;

    public AuthenticationTokenService(
        IAccessTokenService accessTokenService,
        IRefreshTokenService refreshTokenService,
        IJwtSettings jwtSettings)
    {
        _accessTokenService = accessTokenService;
        _refreshTokenService = refreshTokenService;
        _jwtSettings = jwtSettings;
    }

    /// <summary>
    /// Issues an access token and a refresh token; a token that cannot be produced (for example
    /// a signing secret too short for the algorithm) is reported as an authentication failure.
    /// </summary>
    public ICMSResponse<AuthResponse> CreateToken(ApplicationUser user, IList<string> userRoles, string scope,
        CmsApiAuthenticationType? authType, SoftClientApplicationType? softClientAppType)
    {
        try
        {
            var tokenHandler = new JwtSecurityTokenHandler();
            var accessToken = _accessTokenService.Generate(user, userRoles, scope, authType, softClientAppType);
            var refreshToken = _refreshTokenService.Generate();

            return new SuccessResponse<AuthResponse>(new AuthResponse
            {
                Email = user.Email,
                AccessToken = tokenHandler.WriteToken(accessToken),
                RefreshToken = tokenHandler.WriteToken(refreshToken),
                Expiration = accessToken.ValidTo,
                ExpiresIn = (int)TimeSpan.FromMinutes(_jwtSettings.AccessTokenExpirationMinutes).TotalSeconds
            });
        }
        catch (Exception ex)
        {
            return new ErrorResponse<AuthResponse>(Errors.Auth.AuthenticationFailed, ex);
        }
    }
}
