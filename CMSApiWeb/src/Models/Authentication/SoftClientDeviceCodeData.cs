/*
 * Carries client_id and scope for a device-code request, and marks both Required for validation.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Velrarix.CMS.ApiWeb.Models.Authentication;

public class SoftClientDeviceCodeData
{
    [JsonProperty("client_id")]
    [Required]
    public string ClientId { get; set; }
    [JsonProperty("scope")]
    [Required]
    public string Scope { get; set; }
}
