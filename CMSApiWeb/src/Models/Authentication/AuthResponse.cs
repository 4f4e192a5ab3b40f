/*
 * Token payload returned by authentication; Email is left out of the serialized JSON, and
 * TokenType is always "Bearer".
 */
using Newtonsoft.Json;

namespace Velrarix.CMS.ApiWeb.Models.Authentication;

public sealed class AuthResponse
{
    [JsonIgnore]
    public string? Email { get; internal set; }
    public string AccessToken { get; internal set; }
    public string TokenType => "Bearer";
    public string RefreshToken { get; init; }
    public DateTime Expiration { get; internal set; }
    public int ExpiresIn { get; internal set; }
}
