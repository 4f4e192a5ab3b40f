/*
 * Seats a soft-client user on the Iturret device they were last seated at, or refreshes an
 * existing Iturret seat. SeatOnIturret loads the seating model by logon name and stores it in
 * shared fields. UserHasSeatedAtITurretRule then refuses users who were never seated at an
 * Iturret, users whose last device is now held by someone else, and users whose last device no
 * longer exists. GetGatewayConfiguration loads gateways for the last Iturret device. For a user
 * who is already seated, it updates the seat-map row and audits the sign-in; otherwise it seats
 * the user through SeatAndUpdateModel. The final response always carries an empty collection list.
 */
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.ApiWeb.Services
{
  [Service(ServiceLifetime.Scoped)]
  public class SoftClientSeatOnIturretService : SoftClientSeatService
  {
    public SoftClientSeatOnIturretService(IDependancyAggregate dependancyAggregate, SoftClientUserLookupService userLookupService) : base(dependancyAggregate, userLookupService) { }

    public OperationResponse<ConfigurationResponse> SeatOnIturret(SoftClientSeatingModel seatingParameters)
    {
      _seatingParameters = seatingParameters;

      var getSeatingModelOutcome = GetSeatingModel(seatingParameters.LogonName);

      if (!getSeatingModelOutcome.IsValid())
      {
        return new OperationResponse<ConfigurationResponse>()
          .Failure(getSeatingModelOutcome.GetErrorMessage());
      }

      // The user id comes from the loaded model, not the caller, so the ownership check and
      // seating below use the looked-up user.
      _seatingParameters.UserId = getSeatingModelOutcome.GetValue().UserId;
      _seatingConfiguration = getSeatingModelOutcome.GetValue();

      return UserHasSeatedAtITurretRule();
    }

    /// <summary>
    /// Decides whether the user may be seated on their last Iturret. Each refusal is a Valid
    /// response with a status, and an allowed request continues to GetGatewayConfiguration.
    /// </summary>
    private OperationResponse<ConfigurationResponse> UserHasSeatedAtITurretRule()
    {
      if (_seatingConfiguration.IsSeatedAtITurret())
        return GetGatewayConfiguration();

      // A LastSeatedAtTurretId of 0 is treated as never having been seated at an Iturret.
      if (_seatingConfiguration.LastSeatedAtTurretId == 0)
        return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.NeverSeatedAtITurret);

      using (var settings = new Settings())
      {
        var userDomain = settings.GetUserDomain();

        var seatMap = userDomain.GetUserDeviceSeatMapByDeskstationDevice(_seatingConfiguration.LastSeatedAtTurretId, false);

        // With no seat map on the device, it is free. With one, only the same user may take it
        // back.
        var getOutcome = (seatMap == null) ?
          new OperationResponse<bool>().Valid(true) :
          new OperationResponse<bool>().Valid(seatMap.UserId == _seatingParameters.UserId);

        if (!getOutcome.IsValid())
        {
          return new OperationResponse<ConfigurationResponse>()
            .Failure(getOutcome.GetErrorMessage());
        }

        var canSeat = getOutcome.GetValue();

        if (!canSeat)
        {
          return new OperationResponse<ConfigurationResponse>()
            .Valid(ConfigurationResponse.AnotherUserSeated);
        }
      }

      using (var deviceDataAccess = _serviceProvider.GetRequiredService<DevicesDataAccess>())
      {
        // The device may have been deleted since the user last sat there, so its existence is
        // checked before any gateway lookup.
        var doesLastSeatedDeviceStillExist = deviceDataAccess.DoesDeviceExistAsync(_seatingConfiguration.LastSeatedAtTurretId).GetAwaiter().GetResult();

        if (!doesLastSeatedDeviceStillExist)
        {
          return new OperationResponse<ConfigurationResponse>()
            .Valid(ConfigurationResponse.DeviceNoLongerExists($"The device {_seatingConfiguration.LastSeatedAtTurretId} no longer exists."));
        }
      }

      return GetGatewayConfiguration();
    }

    private OperationResponse<ConfigurationResponse> GetGatewayConfiguration()
    {
      using (var deviceDataAccess = _serviceProvider.GetRequiredService<DevicesDataAccess>())
      {
        // Gateways are looked up for LastSeatedAtTurretId, which is also the device used for
        // seating below.
        var gatewayConfigurations = deviceDataAccess.GetSoftClientGatewayConfigurationByDeviceIdAsync(_seatingConfiguration.LastSeatedAtTurretId).GetAwaiter().GetResult();

        if (gatewayConfigurations.Count == 0)
        {
          return new OperationResponse<ConfigurationResponse>()
            .Valid(ConfigurationResponse.InvalidCallRegionConfiguration);
        }

        _gatewayConfigurationModels = SoftClientConfigService.GetValidGatewayConfigurations(gatewayConfigurations);
      }

      

      if (_seatingConfiguration.IsSeatedAtITurret())
      {
        using (var requestSettings = new RequestSettings())
        {
          var userDomain = requestSettings.GetUserDomain();
          // For an already-seated user, the seat-map row is updated with the session details of
          // this request instead of seating again.
          var id = userDomain.LoadUserDeviceSeatMap(_seatingConfiguration.UserId, _seatingConfiguration.SeatedDeviceId, true);

          if (id == null)
          {
            return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.InvalidConfiguration("Failed to update browser session id"));
          }

          
          // For any sign-in other than Active Directory, newId stays null, so the row's
          // UserAccountMapId is cleared.
          int? newId = null;
          if (_seatingParameters.SigninType == CmsApiAuthenticationType.ActiveDirectory)
          {
            var accountMapModel = requestSettings.GetUserAccountMapDomain();
            newId = accountMapModel.GetUserAccountMapIdByActiveDirectoryAccount(_seatingParameters.SigninName);
            // An Active Directory sign-in with no matching account map throws here. This method
            // does not catch the exception, so it reaches the caller.
            if (newId == null)
              throw new RowDoesNotExistException(Assets.UserAccountMapDoesntExist);
          }

          id.UserAccountMapId = newId;
          id.BrowserSessionId = _seatingConfiguration.BrowserSessionId;
          id.SoftClientIpaddress = string.IsNullOrWhiteSpace(_seatingParameters.BrowserAddress) ? null : _seatingParameters.BrowserAddress;
          userDomain.Update();
        }

        if (_seatingConfiguration.IsSeatedAtITurret())
        {
          // The cast is done inside the IsSeatedAtITurret check, which is where SeatedDeviceId is
          // expected to hold a value.
          AuditLogHelper.AuditUserSeating(AuditLog.UserSignedIn, true, _seatingConfiguration.UserId, (int)_seatingConfiguration.SeatedDeviceId, _seatingParameters.BrowserAddress, _seatingParameters.SigninName, AuditLog.SourceAria);
        }
      }
      else
      {
        return SeatAndUpdateModel();
      }

      return GetSeatedConfiguration();
    }

    /// <summary>
    /// Seats the user on their last Iturret, passing a null MAC address and -1 as the collection
    /// id. Only recording and port exceptions are mapped to statuses here; other exceptions from
    /// Seat reach the caller.
    /// </summary>
    private OperationResponse<ConfigurationResponse> SeatAndUpdateModel()
    {
      _seatingConfiguration.UserWasUnSeated = true;

      var model = new SoftClientSeatingModel(_seatingParameters.UserId, _seatingConfiguration.LastSeatedAtTurretId,
        _seatingParameters.LogonName, _seatingConfiguration.BrowserSessionId, null, -1, _seatingParameters.SigninType,
        _seatingParameters.SigninName, _seatingParameters.BrowserAddress);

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

      // Recorded only after seating returned, so later steps see the new seat.
      _seatingConfiguration.SeatedDeviceId = model.DeviceId;
      _seatingConfiguration.SigninType = model.SigninType;
      _seatingConfiguration.SigninName = model.SigninName;

      return UpdateSeatingModelForSeatedUser();
    }

    private OperationResponse<ConfigurationResponse> UpdateSeatingModelForSeatedUser()
    {
      // Reloads by logon name to pick up the gateway-dependent flags after seating.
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

    private OperationResponse<ConfigurationResponse> GetSeatedConfiguration()
    {
      // The sign-in details of this request overwrite those stored on the configuration before the
      // response is built.
      _seatingConfiguration.SigninType = _seatingParameters.SigninType;
      _seatingConfiguration.SigninName = _seatingParameters.SigninName;

      var configurationResponse = ConfigurationResponse.Seated(_seatingConfiguration, _gatewayConfigurationModels, new List<CloudBaseCollectionModel>());

      return new OperationResponse<ConfigurationResponse>()
        .Valid(configurationResponse);
    }
  }
}
