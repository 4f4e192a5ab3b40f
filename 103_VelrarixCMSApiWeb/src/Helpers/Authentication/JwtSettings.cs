using Microsoft.Extensions.Configuration;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

/// <summary>
/// Secrets and the access-token audience are fixed in code; the remaining values are settable
/// properties with no defaults here, so expirations start at zero until assigned.
/// </summary>
public class JwtSettings : IJwtSettings
{
    public string AccessTokenSecret => "<access-token-secret>";
    public string RefreshTokenSecret => "<refresh-token-secret>";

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
