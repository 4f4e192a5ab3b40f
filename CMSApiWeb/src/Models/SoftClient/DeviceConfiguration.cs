using System.Collections.Generic;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.Common.SoftClient
{
    /// <summary>
    /// The configuration a seated (or ready to seat) soft client runs with: its seating
    /// configuration, the gateways it may use and the CloudBase collections the user may reach.
    /// </summary>
    public class DeviceConfiguration
    {
        public DeviceConfiguration(SeatingConfigurationModel seatingConfiguration,
            IList<SoftClientGatewayConfiguration> gatewayConfigurations,
            IList<CloudBaseCollectionModel> cloudBaseCollections)
        {
            SeatingConfiguration = seatingConfiguration;
            GatewayConfigurations = gatewayConfigurations ?? new List<SoftClientGatewayConfiguration>();
            CloudBaseCollections = cloudBaseCollections ?? new List<CloudBaseCollectionModel>();
        }

        public SeatingConfigurationModel SeatingConfiguration { get; }
        public IList<SoftClientGatewayConfiguration> GatewayConfigurations { get; }
        public IList<CloudBaseCollectionModel> CloudBaseCollections { get; }
    }
}
