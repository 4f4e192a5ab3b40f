/*
 * Gateway settings exchanged as JSON under camel-case names, with a validity check and list
 * helpers built on it. IsValid passes the port and five strings to a params overload, which needs
 * a port value and every string non-null and non-empty. The extension methods either keep only the
 * valid models or run a caller-supplied action when every model in the list fails a test.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Velrarix.CMS.DataAccess.Models
{
    [JsonObject]
    public class SoftClientGatewayConfiguration
    {
        [JsonProperty("icsAddress")]
        public string IcsAddress { get; set; }
        
        [JsonProperty("icsPort")]
        public int? IcsPort { get; set; }
        
        [JsonProperty("gatewayAddress")]
        public string GatewayAddress { get; set; }
        
        [JsonProperty("icsAuthenticationName")]
        public string IcsAuthenticationName { get; set; }
        
        /// <summary>
        /// NotMapped keeps EF from storing the plain password, while JSON still carries it. The two
        /// byte arrays below are left out of JSON instead.
        /// </summary>
        [JsonProperty("icsAuthenticationPassword")]
        [NotMapped]
        public string IcsAuthenticationPassword { get; set; }
        
        [JsonProperty("sipTransportProtocol")]
        public string SipTransportProtocol { get; set; }

        [JsonIgnore]
        public byte[] IcsAuthenticationPasswordEncrypted { get; set; }
        
        [JsonIgnore]
        public byte[] IcsAuthenticationPasswordStamp { get; set; }

        public bool IsValid()
        {
            return IsValid(IcsPort, GatewayAddress, IcsAddress, IcsAuthenticationName, IcsAuthenticationPassword,
                SipTransportProtocol);
        }

        private bool IsValid(int? port, params string[] properties)
        {
            // All(IsValid) binds to the string overload. Strings made only of whitespace pass,
            // because only null and empty strings are rejected.
            return ModelHasValidPort(port) && properties.All(IsValid);
        }

        private bool IsValid(string property)
        {
            return !string.IsNullOrEmpty(property);
        }

        private bool ModelHasValidPort(int? port)
        {
            return port.HasValue;
        }
    }

    public static class SoftClientGatewayConfigurationExtensions
    {
        public static IList<SoftClientGatewayConfiguration> FilterValidModels(
            this IList<SoftClientGatewayConfiguration> gatewayConfigurationModels)
        {
            return gatewayConfigurationModels.Where(model => model.IsValid()).ToList();
        }

        public static void LogErrorWhenNoGateway(
            this IList<SoftClientGatewayConfiguration> gatewayConfigurationModels, Action action)
        {
            // Only a null GatewayAddress counts here, so an empty string does not trigger the
            // action even though IsValid rejects it.
            LogError(gatewayConfigurationModels, action, model => model.GatewayAddress == null);
        }

        public static void LogErrorWhenNoIcs(
            this IList<SoftClientGatewayConfiguration> gatewayConfigurationModels, Action action)
        {
            LogError(gatewayConfigurationModels, action, model => !model.IsValid());
        }

        private static void LogError(this IList<SoftClientGatewayConfiguration> gatewayConfigurationModels, Action action,
            Func<SoftClientGatewayConfiguration, bool> predicate)
        {
            // All returns true for an empty list, so the action also runs when there are no
            // models. With two models where one is valid, the action does not run.
            if (gatewayConfigurationModels.All(predicate)) action.Invoke();
        }
    }
}
