using System.Collections.Generic;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.Common.SoftClient
{
    /// <summary>
    /// The answer to a soft client's seating or configuration request: the state reached (see
    /// <see cref="ResponseState"/>), a message for the states that carry one, and the device
    /// configuration when the client is seated or ready to seat.
    /// </summary>
    public class ConfigurationResponse
    {
        private ConfigurationResponse(ResponseState state, string message = null, DeviceConfiguration configuration = null)
        {
            State = state;
            Message = message;
            Configuration = configuration;
        }

        public ResponseState State { get; }
        public string Message { get; }
        public DeviceConfiguration Configuration { get; }

        public static ConfigurationResponse Seated(SeatingConfigurationModel seatingConfiguration,
            IList<SoftClientGatewayConfiguration> gatewayConfigurations, IList<CloudBaseCollectionModel> cloudBaseCollections)
            => new(ResponseState.Seated, configuration: new DeviceConfiguration(seatingConfiguration, gatewayConfigurations, cloudBaseCollections));

        public static ConfigurationResponse ReadyToSeat(DeviceConfiguration configuration) => new(ResponseState.ReadyToSeat, configuration: configuration);

        public static ConfigurationResponse InvalidConfiguration(string message) => new(ResponseState.InvalidConfiguration, message);
        public static ConfigurationResponse NoIducxAvailable(string message) => new(ResponseState.NoIducxAvailable, message);
        public static ConfigurationResponse DeviceNoLongerExists(string message) => new(ResponseState.DeviceNoLongerExists, message);

        public static ConfigurationResponse AnotherUserSeated => new(ResponseState.AnotherUserSeated);
        public static ConfigurationResponse NeverSeatedAtITurret => new(ResponseState.NeverSeatedAtITurret);
        public static ConfigurationResponse InvalidCallRegionConfiguration => new(ResponseState.InvalidCallRegionConfiguration);
        public static ConfigurationResponse SeatingRecordingNotConfigured => new(ResponseState.SeatingRecordingNotConfigured);
        public static ConfigurationResponse SeatingRecordingConfigurationIncomplete => new(ResponseState.SeatingRecordingConfigurationIncomplete);
        public static ConfigurationResponse RecordingPortsAllocationFailed => new(ResponseState.RecordingPortsAllocationFailed);
        public static ConfigurationResponse RecordingPortsAllocationConflict => new(ResponseState.RecordingPortsAllocationConflict);
        public static ConfigurationResponse AccessDeniedToCollection => new(ResponseState.AccessDeniedToCollection);
        public static ConfigurationResponse UnableToAllocateHost => new(ResponseState.UnableToAllocateHost);
        public static ConfigurationResponse DeviceIsOutOfService => new(ResponseState.DeviceOutOfService);
        public static ConfigurationResponse RequestFromDifferentUser => new(ResponseState.RequestFromDifferentUser);
    }
}
