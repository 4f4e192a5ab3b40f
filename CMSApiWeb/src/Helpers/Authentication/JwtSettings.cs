using Microsoft.Extensions.Configuration;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

/// <summary>
/// The access-token audience is fixed in code; the remaining values are settable
/// properties, the secrets with built-in defaults that the JwtSettings configuration section
/// overrides, the others with no defaults here, so expirations start at zero until assigned.
/// </summary>
public class JwtSettings : IJwtSettings
{
    public string AccessTokenSecret { get; set; } = "<access-token-secret>";
    public string RefreshTokenSecret { get; set; } = "<refresh-token-secret>";

    public double AccessTokenExpirationMinutes { get; set; }
    public double RefreshTokenExpirationMinutes { get; set; }
    public string ValidIssuer { get; set; }
    public string ValidAudience => "api://<application-id>";
    public string? ValidOidcAudience { get; set; }
    public string? ValidOidcIssuer { get; set; }
    public string? OidcStsDiscoveryEndpoint { get; set; }
    public string? OidcDeviceCodeEndpoint { get; set; }
    public string? OidcTokenEndpoint { get; set; }
}
