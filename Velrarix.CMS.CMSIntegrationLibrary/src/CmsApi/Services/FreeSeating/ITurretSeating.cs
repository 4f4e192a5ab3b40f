/*
 * Seats a user at an iTurret and returns a gateway configuration for it. The user's seating model
 * is looked up by logon name. Then, in order, the code checks whether the user is still seated
 * there, has never been seated, has been displaced by another user, or has a turret that no longer
 * exists. If the user is still seated, the stored seat map is refreshed with the browser session
 * and address. Otherwise the user is seated again on the last-seated turret. Every private method
 * reads and writes the per-request fields set in TrySeat, so one instance must finish a TrySeat
 * call before starting another.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class ITurretSeating : ISeating<SeatAtIturretModel>
    {
        private readonly IDataService dataService;
        private readonly ISeatService seatService;
        private readonly OperationResponseFactory responseFactory;
        /// <summary>
        /// Loaded in GetGatewayConfiguration and read later by SeatedConfiguration to build the
        /// response.
        /// </summary>
        private IList<SoftClientGatewayConfiguration> gatewayConfigurationModels;
        private int userId;
        private string logonName;
        private SeatingConfigurationModel seatingModel;
        private CmsApiAuthenticationType? signinType;
        private string signinName;
        public ITurretSeating(IDataService dataService, ISeatService seatService)
        {
            this.dataService = dataService;
            this.seatService = seatService;
            responseFactory = new OperationResponseFactory();
        }
        /// <summary>
        /// Only a failed seating-model lookup here, or a data-access error in the rules, comes back
        /// as Failure. Business outcomes come back as Valid responses carrying a status.
        /// </summary>
        public OperationResponse<ConfigurationResponse> TrySeat(SeatAtIturretModel seatAtIturretModel)
        {
            logonName = seatAtIturretModel.LogonName;
            signinType = seatAtIturretModel.SigninType;
            signinName = seatAtIturretModel.SigninName;

            var seatingModelResponse = dataService.GetSeatingModel(seatAtIturretModel.LogonName);
            if (!seatingModelResponse.IsValid())
            {
                return new OperationResponse<ConfigurationResponse>().Failure(seatingModelResponse.GetErrorMessage());
            }
            // The user id comes from the stored seating model, not from the request; the rules and
            // SeatAndUpdateModel use this value.
            userId = seatingModelResponse.GetValue().UserId;
            seatingModel = seatingModelResponse.GetValue();

            return UserHasSeatedAtITurretRule(seatAtIturretModel.BrowserAddress);
        }
        /// <summary>
        /// The order of checks matters. A current iTurret seat goes straight to configuration. A
        /// LastSeatedAtTurretId of 0 means no turret to return to. Otherwise the turret must be
        /// free of other users and must still exist before the user is seated on it again.
        /// </summary>
        private OperationResponse<ConfigurationResponse> UserHasSeatedAtITurretRule(string browserAddress)
        {
            if (seatingModel.IsSeatedAtITurret())
            {
                return GetGatewayConfiguration(browserAddress);
            }
            if (seatingModel.LastSeatedAtTurretId == 0)
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.NeverSeatedAtITurret);
            }
            // A false value means the last turret is now held by another user, so the user is not
            // reseated there.
            var isITurretUnSeatedResponse = dataService.IsITurretUnSeated(userId, seatingModel.LastSeatedAtTurretId);
            if (!isITurretUnSeatedResponse.IsValid())
            {
                return responseFactory.Failure(isITurretUnSeatedResponse.GetErrorMessage());
            }
            if (!isITurretUnSeatedResponse.GetValue())
            {
                return responseFactory.Valid(ConfigurationResponse.AnotherUserSeated);
            }
            var deviceExistsResponse = dataService.DeviceExists(seatingModel.LastSeatedAtTurretId);
            if (!deviceExistsResponse.IsValid())
            {
                return responseFactory.Failure(deviceExistsResponse.GetErrorMessage());
            }
            // For example, if LastSeatedAtTurretId is 42 and the device is gone, the message reads
            // "The device 42 no longer exists".
            return deviceExistsResponse.GetValue() ? GetGatewayConfiguration(browserAddress)
                : responseFactory.Valid(ConfigurationResponse.DeviceNoLongerExists("The device " + seatingModel.LastSeatedAtTurretId + " no longer exists"));
        }
        /// <summary>
        /// Gateway configuration is checked before any seating change, so an empty list stops the
        /// request without touching the seat. An unseated user is then seated. An already seated
        /// user only has the existing seat map row updated.
        /// </summary>
        private OperationResponse<ConfigurationResponse> GetGatewayConfiguration(string browserAddress)
        {
            gatewayConfigurationModels = dataService.GetGatewayConfiguration(seatingModel.LastSeatedAtTurretId);
            if (gatewayConfigurationModels.Count <= 0)
            {
                return responseFactory.Valid(ConfigurationResponse.InvalidCallRegionConfiguration);
            }
            if (!seatingModel.IsSeatedAtITurret())
            {
                return SeatAndUpdateModel(browserAddress);
            }
            // The changes made to the loaded seat map row are saved only by userDomain.Update
            // before the RequestSettings is disposed.
            using (var requestSettings = new RequestSettings())
            {
                var userDomain = requestSettings.GetUserDomain();
                var userDeviceSeatMap = userDomain.LoadUserDeviceSeatMap(seatingModel.UserId, seatingModel.SeatedDeviceId, true);
                if (userDeviceSeatMap == null)
                {
                    return new OperationResponse<ConfigurationResponse>()
                        .Valid(ConfigurationResponse.InvalidConfiguration("Failed to update browser session id"));
                }
                // For sign-in types other than Active Directory the map id stays null and is
                // written as null. For Active Directory, a missing account map throws
                // RowDoesNotExistException, which is not caught here and leaves TrySeat.
                int? userAccountMapId = null;
                if (signinType == CmsApiAuthenticationType.ActiveDirectory)
                {
                    userAccountMapId = requestSettings.GetUserAccountMapDomain().GetUserAccountMapIdByActiveDirectoryAccount(signinName);
                    if (userAccountMapId == null)
                    {
                        throw new RowDoesNotExistException(Assets.UserAccountMapDoesntExist);
                    }
                }
                userDeviceSeatMap.UserAccountMapId = userAccountMapId;
                userDeviceSeatMap.BrowserSessionId = seatingModel.BrowserSessionId;
                // A blank or whitespace-only browser address is stored as null rather than as the
                // empty text.
                userDeviceSeatMap.SoftClientIpaddress = string.IsNullOrWhiteSpace(browserAddress) ? null : browserAddress;
                userDomain.Update();
            }

            if (seatingModel.IsSeatedAtITurret())
            {
                // The audit entry records the current claims identity's name as the actor,
                // together with the user, seated device and browser address.
                AuditLogHelper.AuditUserSeating(AuditLog.UserSignedIn, true, seatingModel.UserId, seatingModel.SeatedDeviceId.Value, browserAddress, ClaimsPrincipal.Current.Identity.Name, AuditLog.SourceAria);
            }
            return SeatedConfiguration();
        }
        /// <summary>
        /// Marks the user as having been unseated and seats them on the last-seated turret, passing
        /// no MAC address and -1 as the collection id. Recording and port-allocation exceptions
        /// become Valid status responses. The record-if-possible port exception is only logged as a
        /// warning, and seating then carries on as a success. Any other exception propagates.
        /// </summary>
        private OperationResponse<ConfigurationResponse> SeatAndUpdateModel(string browserAddress)
        {
            seatingModel.UserWasUnSeated = true;
            var softClientSeatingModel = new SoftClientSeatingModel(userId, seatingModel.LastSeatedAtTurretId, logonName, seatingModel.BrowserSessionId, null, -1, signinType, signinName, browserAddress);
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
            // The in-memory model now points at the turret just seated, so later reads treat the
            // user as seated there.
            seatingModel.SeatedDeviceId = seatingModel.LastSeatedAtTurretId;
            return UpdateSeatingModelForSeatedUser();
        }
        /// <summary>
        /// Reloads the model only to copy HasWebRtcGateway and MultipleStreamsAllowed. Other
        /// in-memory values such as UserWasUnSeated and SeatedDeviceId are kept. A failed reload is
        /// returned as a Valid InvalidConfiguration response, not as Failure.
        /// </summary>
        private OperationResponse<ConfigurationResponse> UpdateSeatingModelForSeatedUser()
        {
            var seatingModelResponse = dataService.GetSeatingModel(seatingModel.LogonName);
            if (!seatingModelResponse.IsValid())
            {
                return new OperationResponse<ConfigurationResponse>().Valid(ConfigurationResponse.InvalidConfiguration(seatingModelResponse.GetErrorMessage()));
            }
            var seatingModelForSeatedUser = seatingModelResponse.GetValue();
            seatingModel.HasWebRtcGateway = seatingModelForSeatedUser.HasWebRtcGateway;
            seatingModel.MultipleStreamsAllowed = seatingModelForSeatedUser.MultipleStreamsAllowed;
            return SeatedConfiguration();
        }
        /// <summary>
        /// Sign-in details from the request are stamped on the model before the Seated response is
        /// built. iTurret responses always carry an empty list of cloud base collections.
        /// </summary>
        private OperationResponse<ConfigurationResponse> SeatedConfiguration()
        {
            seatingModel.SigninType = signinType;
            seatingModel.SigninName = signinName;
            var configurationResponse = ConfigurationResponse.Seated(seatingModel, gatewayConfigurationModels, new List<CloudBaseCollectionModel>());
            return responseFactory.Valid(configurationResponse);
        }
    }
}
