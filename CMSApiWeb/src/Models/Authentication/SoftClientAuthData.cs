/*
 * Holds the credentials and client kind for a soft-client sign-in. Newtonsoft.Json maps snake_case
 * names such as "password_type" onto the properties.
 */
using Newtonsoft.Json;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Models.Authentication;

public class SoftClientAuthData
{
    [JsonProperty("username")]
    public string Username { get; set; }
    [JsonProperty("password")]
    public string Password { get; set; }
    [JsonProperty("authentication_type")]
    public CmsApiAuthenticationType AuthenticationType { get; set; }
    [JsonProperty("application_type")]
    public SoftClientApplicationType ApplicationType { get; set; }
    [JsonProperty("password_type")]
    public SoftClientCmsApiPasswordType PasswordType { get; set; }
}
