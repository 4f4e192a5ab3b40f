/*
 * Holds JWT settings: secrets and expiry minutes for access and refresh tokens, issuer and
 * audience values, and OIDC issuer, audience and endpoint settings.
 */
namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
    public interface IJwtSettings
    {
        string AccessTokenSecret { get; }
        string RefreshTokenSecret { get; }
        /// <summary>
        /// Expiries are doubles, so fractional minutes such as 0.5 fit.
        /// </summary>
        double AccessTokenExpirationMinutes { get; set; }
        double RefreshTokenExpirationMinutes { get; set; }
        string ValidIssuer { get; set; }
        string ValidAudience { get; }
        string ValidOidcAudience { get; set; }
        string ValidOidcIssuer { get; set; }
        string OidcStsDiscoveryEndpoint { get; set; }
        string OidcDeviceCodeEndpoint { get; set; }
        string OidcTokenEndpoint { get; set; }
    }
}
