/*
 * Seats a soft-client user on an Iducx host and returns the configuration response the client
 * needs. SeatOnIducx first unseats the user if their current seat is of a different kind (thin
 * client or not) or is a different thin client. It then tries the host already recorded in the
 * user's seat map, and otherwise asks the collection for the next free Iducx, up to ten times.
 * Both paths end in GetSeatingModel(int), which loads the user's seating model and the device's
 * gateway configurations, then either reports the existing seat or seats the user through Seat().
 * The steps share the inherited fields _seatingParameters, _seatingConfiguration and
 * _gatewayConfigurationModels, so each step relies on the earlier ones having set them. Most
 * outcomes, including refusals, come back as Valid responses carrying a ConfigurationResponse
 * status rather than as Failure.
 */
using System;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.CloudBase;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.ApiWeb.Services
{
  [Service(ServiceLifetime.Scoped)]
  public class SoftClientSeatOnIducxService : SoftClientSeatService
  {
    public SoftClientSeatOnIducxService(IDependancyAggregate dependancyAggregate, SoftClientUserLookupService userLookupService) : base(dependancyAggregate, userLookupService) { }

    /// <summary>
    /// The parameters are stored first because every later step reads them from the shared field
    /// instead of taking them as arguments.
    /// </summary>
    public OperationResponse<ConfigurationResponse> SeatOnIducx(SoftClientSeatingModel seatingParameters)
    {
      _seatingParameters = seatingParameters;

      // This runs before looking up the seat map so that a seat on a different kind of device, or
      // on another thin client, is released before the existing host is reused or a new one is
      // allocated.
      UnseatUserIfSeatedAtDifferentThinClient();

      // TryUseExistingHostingDevice returns Failure with an empty message when there is no usable
      // existing host, which tells this method to fall back to allocating a new Iducx.
      var outcome = TryUseExistingHostingDevice();

      if (outcome.IsValid())
        return outcome;

      return TryGetNextAvailableIducx();
    }

    /// <summary>
    /// Loads the seating model for the given device and its gateway configurations, then chooses
    /// between reporting an existing seat and seating the user. Both the existing-host path and the
    /// allocation path call this method.
    /// </summary>
    private OperationResponse<ConfigurationResponse> GetSeatingModel(int validatedDeviceId)
    {
      _seatingParameters.DeviceId = validatedDeviceId; // Required for GetSeatingModel(string EmployeeId)

      var getSeatingModelOutcome = GetSeatingModel(_seatingParameters.LogonName);

      // A lookup failure is passed on as Failure, whereas missing gateways and seating problems
      // below are passed on as Valid responses with a status.
      if (!getSeatingModelOutcome.IsValid())
      {
        return new OperationResponse<ConfigurationResponse>()
          .Failure(getSeatingModelOutcome.GetErrorMessage());
      }

      _seatingConfiguration = getSeatingModelOutcome.GetValue();

      using (var deviceDataAccess = _serviceProvider.GetRequiredService<DevicesDataAccess>())
      {
        // The async data-access call is blocked on synchronously because this whole flow is
        // synchronous.
        var gatewayConfigurations = deviceDataAccess.GetSoftClientGatewayConfigurationByDeviceIdAsync(_seatingParameters.DeviceId).GetAwaiter().GetResult();

        // A device with no gateway configuration cannot be used, so the caller gets
        // InvalidCallRegionConfiguration and the user is not seated.
        if (gatewayConfigurations.Count == 0)
        {
          return new OperationResponse<ConfigurationResponse>()
            .Valid(ConfigurationResponse.InvalidCallRegionConfiguration);
        }

        _gatewayConfigurationModels = SoftClientConfigService.GetValidGatewayConfigurations(gatewayConfigurations);
      }

      // If the model already shows the user on this device, seating is skipped and only the
      // response is built.
      if (_seatingConfiguration.IsSeatedAtDevice(_seatingParameters.DeviceId))
      {
        return GetSeatedConfiguration();
      }

      return Seat();
    }

    /// <summary>
    /// Seats the user on _seatingParameters.DeviceId and maps each known seating exception to a
    /// ConfigurationResponse status.
    /// </summary>
    private OperationResponse<ConfigurationResponse> Seat()
    {
      // UserWasUnSeated is true when the user had no seated device before this call, for example
      // after UnseatUserIfSeatedAtDifferentThinClient released it.
      _seatingConfiguration.UserWasUnSeated = !_seatingConfiguration.SeatedDeviceId.HasValue;

      var model = (_seatingConfiguration.SeatedDeviceId.HasValue) ?
        new SoftClientSeatingModel(_seatingConfiguration.UserId, _seatingParameters.DeviceId, _seatingParameters.LogonName, _seatingConfiguration.BrowserSessionId, _seatingParameters.ThinClientMACAddress, _seatingParameters.CloudbaseCollectionId, _seatingParameters.SigninType, _seatingParameters.SigninName, _seatingParameters.BrowserAddress) :
        new SoftClientSeatingModel(_seatingConfiguration.UserId, _seatingParameters.DeviceId, _seatingParameters.LogonName, _seatingConfiguration.BrowserSessionId, _seatingParameters.ThinClientMACAddress, _seatingParameters.CloudbaseCollectionId, _seatingParameters.SigninType, _seatingParameters.SigninName, _seatingParameters.BrowserAddress);

      try
      {
        Seat(model);
      }
      catch (SeatingRecordingNotConfiguredException)
      {
        return new OperationResponse<ConfigurationResponse>()
              .Valid(ConfigurationResponse.SeatingRecordingNotConfigured);
      }
      catch (SeatingRecordingConfigurationIncompleteException)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.SeatingRecordingConfigurationIncomplete);
      }
      catch (PortOverrideAllocationOutOfPortsException)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.RecordingPortsAllocationFailed);
      }
      catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException exception)
      {
        Log.Warning(exception.Message);
      }
      catch (UniquePortOverrideException)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.RecordingPortsAllocationConflict);
      }
      catch (SeatingUserDoesNotHavePermissionToCollectionException)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.AccessDeniedToCollection);
      }
      catch (DeviceNotOnSiteException exception)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.InvalidConfiguration(exception.Message));
      }
      catch (DeviceNotOnRegionException exception)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.InvalidConfiguration(exception.Message));
      }
      catch (DeviceOutOfServiceSeatingException)
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.DeviceIsOutOfService);
      }

      // These values are copied only after Seat(model) has returned or the record-if-possible
      // warning was logged, so a failed seating leaves the configuration unchanged.
      _seatingConfiguration.SeatedDeviceId = model.DeviceId;
      _seatingConfiguration.SigninType = model.SigninType;
      _seatingConfiguration.SigninName = model.SigninName;

      return UpdateSeatingModelForSeatedUser();
    }

    /// <summary>
    /// Reloads the seating model after seating so that gateway-dependent flags reflect the new
    /// seat. A reload failure is reported as InvalidConfiguration inside a Valid response.
    /// </summary>
    private OperationResponse<ConfigurationResponse> UpdateSeatingModelForSeatedUser()
    {
      var outcome = GetSeatingModel(_seatingConfiguration.LogonName);

      if (!outcome.IsValid())
      {
        return new OperationResponse<ConfigurationResponse>()
          .Valid(ConfigurationResponse.InvalidConfiguration(outcome.GetErrorMessage()));
      }

      var model = outcome.GetValue();

      _seatingConfiguration.HasWebRtcGateway = model.HasWebRtcGateway;
      _seatingConfiguration.MultipleStreamsAllowed = model.MultipleStreamsAllowed;

      return GetSeatedConfiguration();
    }

    /// <summary>
    /// Builds the Seated response from the current configuration, the filtered gateways and the
    /// CloudBase collections of the user.
    /// </summary>
    private OperationResponse<ConfigurationResponse> GetSeatedConfiguration()
    {
      using (var cloudbaseCollectionDataAccess = _serviceProvider.GetRequiredService<ICloudBaseCollectionDataAccess>())
      {
        var collections = cloudbaseCollectionDataAccess.GetCloudBaseCollectionsByUserAsync(_seatingConfiguration.UserId).GetAwaiter().GetResult();
        var configurationResponse = ConfigurationResponse.Seated(_seatingConfiguration, _gatewayConfigurationModels, collections);

        return new OperationResponse<ConfigurationResponse>()
          .Valid(configurationResponse);
      }
    }

    /// <summary>
    /// Releases the user's current seat in two cases: when the current request and the existing
    /// seat differ in whether they are a thin client, or when both are thin clients with different
    /// MAC addresses. A missing user row (RowDoesNotExistException) is ignored, and the user is
    /// left as is.
    /// </summary>
    private void UnseatUserIfSeatedAtDifferentThinClient()
    {
      using (var requestSettings = new RequestSettings())
      {
        var userDomain = requestSettings.GetUserDomain();

        try
        {
          var userBusiness = userDomain.LoadUser(_seatingParameters.UserId);

          if (!(userBusiness?.SeatedDevice is BusinessModel.Device seatedDevice))
            return;

          // A request counts as coming from a thin client when it carries a non-blank MAC address.
          var isCurrentSeatingAThinClient = !string.IsNullOrWhiteSpace(_seatingParameters.ThinClientMACAddress);
          var isSeatedAtThinClient = seatedDevice.Type == DeviceType.ID924;

          // Example: the user is seated on an ID924 device and the request has no MAC, so true !=
          // false and the user is unseated.
          if (isCurrentSeatingAThinClient != isSeatedAtThinClient)
          {
            userDomain.UnseatUser(_seatingParameters.UserId);
          }
          else if (isSeatedAtThinClient && isCurrentSeatingAThinClient && !seatedDevice.MacAddress.Equals(_seatingParameters.ThinClientMACAddress, StringComparison.InvariantCultureIgnoreCase))
          {
            userDomain.UnseatUser(_seatingParameters.UserId);
          }
        }
        catch (RowDoesNotExistException)
        {
        }
      }
    }

    /// <summary>
    /// Reuses the desk-station device in the user's seat map only when it belongs to the requested
    /// collection and the server reports it as still available for Iducx. If that device is
    /// unavailable, it is cleared from the seat map and a logoff is generated.
    /// </summary>
    private OperationResponse<ConfigurationResponse> TryUseExistingHostingDevice()
    {
      using (var requestSettings = new RequestSettings())
      {
        var userDomain = requestSettings.GetUserDomain();
        var userDeviceSeatMap = userDomain.GetUserDeviceSeatMapByUser(_seatingParameters.UserId);


        if (userDeviceSeatMap != null)
        {
          if (userDeviceSeatMap.DeskstationDeviceId != null)
          {
            if (userDeviceSeatMap.CloudBaseCollectionId != null)
            {
              if (userDeviceSeatMap.CloudBaseCollectionId == _seatingParameters.CloudbaseCollectionId)
              {
                using (var cloudbaseServerDataAccess = _serviceProvider.GetRequiredService<CloudBaseServerDataAccess>())
                {
                  var isServerAvailableForIducx = cloudbaseServerDataAccess.IsServerAvailableForIducxAsync((int)userDeviceSeatMap.DeskstationDeviceId).GetAwaiter().GetResult();

                  if (isServerAvailableForIducx)
                  {
                    try
                    {
                      var deviceDomain = requestSettings.GetDeviceDomain();

                      // The device is brought back in sync before its seating model is read, so
                      // the model reflects the device's current state.
                      deviceDomain.SynchroniseDeviceIfOutOfSync((int)userDeviceSeatMap.DeskstationDeviceId);

                      var outcome = GetSeatingModel((int)userDeviceSeatMap.DeskstationDeviceId);
                      if (!outcome.IsValid())
                        return outcome;
                      // After a successful GetSeatingModel, _seatingConfiguration holds the user
                      // and seated device used to locate the seat-map row to update.
                      var id = userDomain.LoadUserDeviceSeatMap(_seatingConfiguration.UserId, _seatingConfiguration.SeatedDeviceId, true);
                      if (id == null)
                      {
                        return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.InvalidConfiguration("Failed to update browser session id"));
                      }

                      id.BrowserSessionId = _seatingConfiguration.BrowserSessionId;
                      // A blank browser address is stored as null rather than as an empty string.
                      id.SoftClientIpaddress = string.IsNullOrWhiteSpace(_seatingParameters.BrowserAddress) ? null : _seatingParameters.BrowserAddress;
                      userDomain.Update();

                      return outcome;
                    }
                    catch (NoThinClientDeviceException exception)
                    {
                      return new OperationResponse<ConfigurationResponse>()
                        .Valid(ConfigurationResponse.DeviceNoLongerExists(exception.Message));
                    }
                  }

                  // Reached only when the server is unavailable. Control then falls through to the
                  // empty Failure, so SeatOnIducx goes on to allocate a new Iducx.
                  userDomain.ClearIducxFromSeatMapAndGenerateLogoffRequest(_seatingParameters.UserId);
                }
              }
            }
          }
        }
      }

      return new OperationResponse<ConfigurationResponse>()
        .Failure(string.Empty);
    }

    /// <summary>
    /// Asks the collection for the next free Iducx and seats on it. When another user claims that
    /// device first (DeviceAlreadySeatedOnException), it waits and retries, up to 10 attempts.
    /// </summary>
    private OperationResponse<ConfigurationResponse> TryGetNextAvailableIducx()
    {
      var attempt = 0;
      var randomizer = new Random();

      while (attempt < 10)
      {
        using (var requestSettings = new RequestSettings())
        {
          var outcome = new OperationResponse<int>();

          try
          {
            var cloudBaseCollectionDomain = requestSettings.GetCloudBaseCollectionsDomain();
            // A null id means the collection has no free Iducx, which becomes a NoIducxAvailable
            // response instead of a retry.
            var validatedDeviceId = cloudBaseCollectionDomain.GetNextIducxIdByCollection(_seatingParameters.CloudbaseCollectionId);

            outcome = (validatedDeviceId.HasValue) ?
              new OperationResponse<int>().Valid((int)validatedDeviceId) :
              new OperationResponse<int>().Failure("The CloudBase Collection has reached capacity.");

            return (outcome.IsValid()) ?
              GetSeatingModel(outcome.GetValue()) :
              new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.NoIducxAvailable(outcome.GetErrorMessage()));
          }
          catch (NoThinClientDeviceException exception)
          {
            return new OperationResponse<ConfigurationResponse>()
              .Valid(ConfigurationResponse.DeviceNoLongerExists(exception.Message));
          }
          catch (DeviceAlreadySeatedOnException)
          {
            // The logged device id comes from the outcome set above, since the exception can be
            // thrown only after a valid id was obtained.
            Log.Warning($"Unable to seat user, id = {_seatingConfiguration.UserId}, on iDUCX, id = {outcome.GetValue()}, because it has already been allocated to another user.");
          }

          // Random.Next(1, 500) gives 1–499 ms. The random delay spreads out concurrent requests
          // competing for the same device, and ten attempts sleep at most about 5 seconds in
          // total.
          var interval = randomizer.Next(1, 500);
          Thread.Sleep(interval);
          attempt++;
        }
      }

      // Reached only after ten consecutive already-seated conflicts.
      return new OperationResponse<ConfigurationResponse>()
        .Valid(ConfigurationResponse.UnableToAllocateHost);
    }
  }
}
