/*
 * Host device details sent as JSON. The constructor replaces any missing or blank value with the
 * localized not-configured text, and private setters stop callers from changing the values later.
 */
using Newtonsoft.Json;
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Models
{
    [JsonObject]
    public class SoftClientHostDeviceInfo
    {
        public SoftClientHostDeviceInfo(string unitName = null, string location = null, string ipAddress = null)
        {
            // For example, a unitName that is null or "   " becomes Resources.NotConfigured, while
            // "Desk 4" is kept as given.
            UnitName = string.IsNullOrWhiteSpace(unitName) ? NotConfiguredMessage : unitName;
            Location = string.IsNullOrWhiteSpace(location) ? NotConfiguredMessage : location;
            IpAddress = string.IsNullOrWhiteSpace(ipAddress) ? NotConfiguredMessage : ipAddress;
        }

        [JsonProperty("unitName")]
        public string UnitName { get; private set; }

        [JsonProperty("location")]
        public string Location { get; private set; }

        [JsonProperty("ipAddress")]
        public string IpAddress { get; private set; }

        private static string NotConfiguredMessage => Resources.NotConfigured;
    }
}
