using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.Common;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

[Service(ServiceLifetime.Scoped, typeof(IAccessTokenService))]
public class AccessTokenService : IAccessTokenService
{
    private readonly ITokenGenerator _tokenGenerator;
    private readonly IJwtSettings _jwtSettings;

    public AccessTokenService(
        ITokenGenerator tokenGenerator,
        IJwtSettings jwtSettings)
    {
        _tokenGenerator = tokenGenerator;
        _jwtSettings = jwtSettings;
    }

    /// <summary>
    /// The token carries the user name ("name"), the email, one "role" claim per role, the scope
    /// ("scp") that decides which scheme accepts it, and for soft clients the authentication and
    /// application types as numbers ("auth_type", "softclient_app_type"). It is signed with the
    /// access secret.
    /// </summary>
    public JwtSecurityToken Generate(ApplicationUser user, IList<string> userRoles, string scope,
        CmsApiAuthenticationType? authType, SoftClientApplicationType? softClientAppType = null)
    {
        var claims = new List<Claim>
        {
            new Claim("name", user.UserName ?? string.Empty)
        };

        if (!string.IsNullOrEmpty(user.Email))
            claims.Add(new Claim("email", user.Email));

        foreach (var role in userRoles ?? new List<string>())
            claims.Add(new Claim("role", role));

        claims.Add(new Claim("scp", scope));

        if (authType.HasValue)
            claims.Add(new Claim("auth_type", ((int)authType.Value).ToString()));

        if (softClientAppType.HasValue)
            claims.Add(new Claim("softclient_app_type", ((int)softClientAppType.Value).ToString()));

        return _tokenGenerator.Generate(
            _jwtSettings.AccessTokenSecret,
            _jwtSettings.ValidIssuer,
            _jwtSettings.ValidAudience,
            _jwtSettings.AccessTokenExpirationMinutes,
            claims);
    }
}
