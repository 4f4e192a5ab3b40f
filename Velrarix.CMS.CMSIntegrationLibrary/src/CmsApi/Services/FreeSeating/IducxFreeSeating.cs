/*
 * Seats a user on an iDUCX host within a requested cloud base collection and returns the gateway
 * configuration for that host. The request details are stored in fields that every later step
 * reads. First the user is unseated if their current device doesn't match the request's
 * thin-client status. Next the code tries to reuse the host already recorded in the user's seat
 * map for the same collection. If that fails, hosts are allocated from the collection with retries
 * when another user takes a host first. Once a device is chosen, the code loads the seating model
 * and gateway configuration, seats the user if not already seated there, and saves the collection
 * id with the response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Device = Velrarix.CMS.BusinessModel.Device;
using Velrarix.CMS.CMSIntegrationLibrary.Core;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class IducxFreeSeating : ISeating<SeatAtIducxModel>
    {
        private readonly IDataService dataService;
        private readonly ISeatService seatService;
        private readonly OperationResponseFactory responseFactory;
        private IList<SoftClientGatewayConfiguration> gatewayConfigurationModels;
        private int userId;
        private string logonName;
        /// <summary>
        /// Compared against the seat map, used to pick the next host, passed into the seat and
        /// saved at the end.
        /// </summary>
        private int cloudBaseCollectionId;
        private string thinClientMACAddress;
        private CmsApiAuthenticationType? signinType;
        private string signinName;
        /// <summary>
        /// Set by GetSeatingModel to the device being tried, then read by Seat.
        /// </summary>
        private int deviceId;
        private SeatingConfigurationModel seatingModel;
        public IducxFreeSeating(IDataService dataService, ISeatService seatService)
        {
            this.dataService = dataService;
            this.seatService = seatService;
            responseFactory = new OperationResponseFactory();
        }
        /// <summary>
        /// Any non-valid result from the reuse attempt falls through to allocating a new host. That
        /// includes its empty-message Failure and a failed seating-model load. Valid status
        /// responses, such as DeviceNoLongerExists, are returned unchanged.
        /// </summary>
        public OperationResponse<ConfigurationResponse> TrySeat(SeatAtIducxModel seatAtIducxModel)
        {
            userId = seatAtIducxModel.UserId;
            cloudBaseCollectionId = seatAtIducxModel.CloudBaseCollectionId;
            logonName = seatAtIducxModel.LogonName;
            thinClientMACAddress = seatAtIducxModel.ThinClientMACAddress;
            signinType = seatAtIducxModel.SigninType;
            signinName = seatAtIducxModel.SigninName;

            // Runs before reuse so a seat on the wrong kind of device, or on a different thin
            // client, is removed before the seat map is consulted.
            UnseatUserIfSeatedAtDifferentThinClient(seatAtIducxModel);

            var seatedResponse = TryUseExistingHostingDevice(userId, seatAtIducxModel.BrowserAddress);
            if (seatedResponse.IsValid())
            {
                return seatedResponse;
            }
            return TryGetNextAvailableIducx(seatAtIducxModel.BrowserAddress);
        }

        /// <summary>
        /// A request with a MAC address (thin client) must sit on an iD924 desk station with that
        /// MAC, compared ignoring case. A request without one must not sit on an iD924. Any
        /// mismatch unseats the user. A user row that no longer exists is ignored.
        /// </summary>
        private void UnseatUserIfSeatedAtDifferentThinClient(SeatAtIducxModel seatAtIducxModel)
        {
            using (var requestSettings = new RequestSettings())
            {
                var userDomain = requestSettings.GetUserDomain();
                try
                {
                    // A missing user, a user with no seated device, or a seated device that is not
                    // a Device all leave the seat alone.
                    var device = userDomain.LoadUser(seatAtIducxModel.UserId)?.SeatedDevice as Device;
                    if (device == null)
                    {
                        return;
                    }
                    var isThinClient = !seatAtIducxModel.ThinClientMACAddress.IsNullOrWhiteSpace();
                    var isDeskstationDevice = device.Type == DeviceType.ID924;
                    // For example, a request with a MAC address while the seated device is not an
                    // ID924 unseats the user, and so does a request without one while seated on an
                    // ID924.
                    if (isThinClient != isDeskstationDevice)
                    {
                        userDomain.UnseatUser(userId);
                        return;
                    }
                    if (isDeskstationDevice && isThinClient && !device.MacAddress.Equals(seatAtIducxModel.ThinClientMACAddress, System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        userDomain.UnseatUser(userId);
                    }
                }
                catch (RowDoesNotExistException)
                {
                }
            }
        }
        /// <summary>
        /// Reuse applies only when the seat map has a desk station device and its collection id
        /// equals the requested one. If that server is available, the device is synchronised, the
        /// seating model is loaded, and the seat map's browser session and address are refreshed.
        /// If the server is unavailable, the iDUCX is cleared from the seat map with a logoff
        /// request, and the method falls through to the empty Failure.
        /// </summary>
        private OperationResponse<ConfigurationResponse> TryUseExistingHostingDevice(int userId, string browserAddress)
        {
            using (var requestSettings = new RequestSettings())
            {
                var userDomain = requestSettings.GetUserDomain();
                var userDeviceSeatMap = userDomain.GetUserDeviceSeatMapByUser(userId, false);
                if ((userDeviceSeatMap != null) && (userDeviceSeatMap.DeskstationDeviceId != null) &&
                    (userDeviceSeatMap.CloudBaseCollectionId != null) &&
                    (userDeviceSeatMap.CloudBaseCollectionId.Value == cloudBaseCollectionId))
                {
                    if (dataService.IsServerAvailableByIducxId(userDeviceSeatMap.DeskstationDeviceId.Value))
                    {
                        try
                        {
                            var deviceService = requestSettings.GetDeviceDomain();
                            deviceService.SynchroniseDeviceIfOutOfSync(userDeviceSeatMap.DeskstationDeviceId.Value);
                            var response = GetSeatingModel(userDeviceSeatMap.DeskstationDeviceId.Value, browserAddress);
                            if (!response.IsValid())
                            {
                                return response;
                            }

                            // SeatedDeviceId has been set by GetSeatingModel or Seat by now, so
                            // this loads the row for the device just used.
                            var userDeviceSeatMapForUser = userDomain.LoadUserDeviceSeatMap(seatingModel.UserId, seatingModel.SeatedDeviceId, true);
                            if (userDeviceSeatMapForUser == null)
                            {
                                return new OperationResponse<ConfigurationResponse>()
                                    .Valid(ConfigurationResponse.InvalidConfiguration("Failed to update browser session id"));
                            }
                            userDeviceSeatMapForUser.BrowserSessionId = seatingModel.BrowserSessionId;
                            userDeviceSeatMapForUser.SoftClientIpaddress = string.IsNullOrWhiteSpace(browserAddress) ? null : browserAddress;
                            userDomain.Update();
                            return response;
                        }
                        catch (NoThinClientDeviceException exception)
                        {
                            return responseFactory.Valid(ConfigurationResponse.DeviceNoLongerExists(exception.Message));
                        }
                    }
                    userDomain.ClearIducxFromSeatMapAndGenerateLogoffRequest(userId);
                }
            }
            // The empty message marks "nothing reused" rather than an error to show; TrySeat
            // reacts by allocating a host.
            return new OperationResponse<ConfigurationResponse>().Failure(string.Empty);
        }
        /// <summary>
        /// Makes up to 10 attempts. A failed lookup ends at once with NoIducxAvailable. A found
        /// host ends with whatever GetSeatingModel returns. Only DeviceAlreadySeatedOnException,
        /// where another user took the host first, leads to a retry after a blocking pause of 1 to
        /// 499 ms, since Random.Next excludes its upper bound. Ten lost races, at most about 5
        /// seconds of pauses, give UnableToAllocateHost.
        /// </summary>
        private OperationResponse<ConfigurationResponse> TryGetNextAvailableIducx(string browserAddress)
        {
            const int maximumRetries = 10;
            // The random pause spreads out concurrent requests competing for the same next host.
            var random = new System.Random();
            for (var retryCount = 0; retryCount < maximumRetries; retryCount++)
            {
                var availableIducxResponse = dataService.GetNextAvailableIducx(cloudBaseCollectionId);

                try
                {
                    return availableIducxResponse.IsValid()
                        ? GetSeatingModel(availableIducxResponse.GetValue(), browserAddress)
                        : responseFactory.Valid(ConfigurationResponse.NoIducxAvailable(availableIducxResponse.GetErrorMessage()));
                }
                catch (NoThinClientDeviceException exception)
                {
                    return responseFactory.Valid(ConfigurationResponse.DeviceNoLongerExists(exception.Message));
                }
                catch (DeviceAlreadySeatedOnException)
                {
                    // GetValue here is the id of the host that was lost to another user.
                    IntegrationLibraryLogger.Log.WarnFormat("Unable to seat user, id = {0}, on iDUCX, id = {1}, because it has already been allocated to another user.", userId, availableIducxResponse.GetValue());
                }
                Thread.Sleep(random.Next(1, 500));
            }
            return responseFactory.Valid(ConfigurationResponse.UnableToAllocateHost);
        }
        /// <summary>
        /// Records the device and loads the seating model and the device's gateway configuration.
        /// An empty configuration list stops before seating. A user already seated at this device
        /// skips the seat and gets the configuration directly.
        /// </summary>
        private OperationResponse<ConfigurationResponse> GetSeatingModel(int validatedDeviceId, string browserAddress)
        {
            deviceId = validatedDeviceId;

            var seatingModelResponse = dataService.GetSeatingModel(logonName);
            if (!seatingModelResponse.IsValid())
            {
                return responseFactory.Failure(seatingModelResponse.GetErrorMessage());
            }
            seatingModel = seatingModelResponse.GetValue();

            gatewayConfigurationModels = dataService.GetGatewayConfiguration(deviceId);
            if (gatewayConfigurationModels.Count <= 0)
            {
                return responseFactory.Valid(ConfigurationResponse.InvalidCallRegionConfiguration);
            }
            if (seatingModel.IsSeatedAtDevice(deviceId))
            {
                return GetSeatedConfiguration(seatingModel.UserId);
            }
            return Seat(browserAddress);
        }
        private OperationResponse<ConfigurationResponse> Seat(string browserAddress)
        {
            // True only when the user had no seated device before this seat.
            seatingModel.UserWasUnSeated = !seatingModel.SeatedDeviceId.HasValue;

            // Unlike the iTurret path, the thin-client MAC address and the requested collection id
            // are passed into the seat.
            var softClientSeatingModel = new SoftClientSeatingModel(seatingModel.UserId, deviceId, logonName, seatingModel.BrowserSessionId,
                thinClientMACAddress, cloudBaseCollectionId, signinType, signinName, browserAddress);
            // DeviceAlreadySeatedOnException and NoThinClientDeviceException are not caught here,
            // so they reach the handlers in TryGetNextAvailableIducx and
            // TryUseExistingHostingDevice. The record-if-possible port exception is only logged,
            // and seating continues as a success.
            try
            {
                seatService.Seat(softClientSeatingModel);
            }
            catch (SeatingRecordingNotConfiguredException)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.SeatingRecordingNotConfigured);
            }
            catch (SeatingRecordingConfigurationIncompleteException)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.SeatingRecordingConfigurationIncomplete);
            }
            catch (PortOverrideAllocationOutOfPortsException)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.RecordingPortsAllocationFailed);
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException exception)
            {
                IntegrationLibraryLogger.Log.Warn(exception.Message);
            }
            catch (UniquePortOverrideException)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.RecordingPortsAllocationConflict);
            }
            catch (SeatingUserDoesNotHavePermissionToCollectionException)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.AccessDeniedToCollection);
            }
            catch (DeviceNotOnSiteException exception)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.InvalidConfiguration(exception.Message));
            }
            catch (DeviceNotOnRegionException exception)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.InvalidConfiguration(exception.Message));
            }
            catch (DeviceOutOfServiceSeatingException)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.DeviceIsOutOfService);
            }
            // The in-memory model is updated to the seat just made, so the seat map lookup and the
            // response use it.
            seatingModel.SeatedDeviceId = softClientSeatingModel.DeviceId;
            seatingModel.SigninType = softClientSeatingModel.SigninType;
            seatingModel.SigninName = softClientSeatingModel.SigninName;
            return UpdateSeatingModelForSeatedUser();
        }
        /// <summary>
        /// Copies only HasWebRtcGateway and MultipleStreamsAllowed from a fresh load. A failed load
        /// returns a Valid InvalidConfiguration response.
        /// </summary>
        private OperationResponse<ConfigurationResponse> UpdateSeatingModelForSeatedUser()
        {
            var seatingModelResponse = dataService.GetSeatingModel(seatingModel.LogonName);
            if (!seatingModelResponse.IsValid())
            {
                return new OperationResponse<ConfigurationResponse>().Valid(
                    ConfigurationResponse.InvalidConfiguration(seatingModelResponse.GetErrorMessage()));
            }
            var seatingModelForSeatedUser = seatingModelResponse.GetValue();
            seatingModel.HasWebRtcGateway = seatingModelForSeatedUser.HasWebRtcGateway;
            seatingModel.MultipleStreamsAllowed = seatingModelForSeatedUser.MultipleStreamsAllowed;
            return GetSeatedConfiguration(seatingModel.UserId);
        }
        /// <summary>
        /// The response lists the user's cloud base collections. The requested collection id is
        /// saved on both the reused and the newly seated paths, after the response is built.
        /// </summary>
        private OperationResponse<ConfigurationResponse> GetSeatedConfiguration(int userId)
        {
            var configurationResponse = ConfigurationResponse.Seated(seatingModel,
                gatewayConfigurationModels,
                dataService.GetCloudBaseCollectionsByUser(userId));
            
            SaveCloudBaseCollectionId();
            return responseFactory.Valid(configurationResponse);
        }
        private void SaveCloudBaseCollectionId()
        {
            // Uses the user id from the request, while GetSeatedConfiguration's parameter is the
            // seating model's user id.
            dataService.SaveCloudBaseCollectionId(cloudBaseCollectionId, userId);
        }
    }
}
