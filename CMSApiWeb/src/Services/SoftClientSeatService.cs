/*
 * Loads, assembles and records soft client seating for a user. Seat passes a seating request to
 * the user domain and then writes a seating audit entry whether or not seating succeeded, unless
 * the request names the thin client the user already has. GetSeatingModel(string) reads the user's
 * stored seating configuration and passes it to a private overload. That overload adds host device
 * details, a fresh browser session id and whether the last turret is free for this user. This
 * class reads _seatingParameters in both paths but never assigns it, so a derived class has to set
 * it before calling either.
 */
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Users;
using System;
using System.Collections.Generic;
using Velrarix.CMS.DataAccess.Devices;

namespace Velrarix.CMS.ApiWeb.Services
{
    public abstract class SoftClientSeatService : SoftClientServiceBase
    {
        /// <summary>
        /// Seat reads its SigninName for the audit entry and GetSeatingModel reads its LogonName
        /// for the lookup, and neither checks it for null.
        /// </summary>
        protected SoftClientSeatingModel _seatingParameters;
        protected SeatingConfigurationModel _seatingConfiguration;
        protected List<SoftClientGatewayConfiguration> _gatewayConfigurationModels;

        public SoftClientSeatService(IDependancyAggregate dependancyAggregate, SoftClientUserLookupService userLookupService) : base(dependancyAggregate, userLookupService)
        {
        }

        protected void Seat(ISeatingModel seatModel)
        {
            if (seatModel == null)
            {
                throw new ArgumentNullException(nameof(seatModel));
            }

            // These defaults describe a failed seating at the requested device from the default
            // source. Later steps overwrite them only after userDomain.Seat has returned.
            bool auditSeatRequestResult = false;
            string auditSourceDescription = AuditLog.SourceAria;
            int auditDeviceId = seatModel.DeviceId;
            bool shouldAudit = true;

            try
            {
                using (var settings = new RequestSettings())
                {
                    var userDomain = settings.GetUserDomain();
                    var deviceDomain = settings.GetDeviceDomain();

                    UserSeatingInformation model = userDomain.LoadUserSeatingInformation(seatModel.UserId);
                    // A request whose MAC matches the user's current thin client is not audited.
                    // The match ignores case, so "ab12" matches a stored "AB12". A user with no
                    // thin client device falls through ?? to false and is audited.
                    if (!string.IsNullOrWhiteSpace(seatModel.ThinClientMACAddress))
                    {
                        if (model.ThinClientDevice?.MacAddress.ToUpper().Equals(seatModel?.ThinClientMACAddress.ToUpper()) ?? false)
                        {
                            shouldAudit = false;
                        }
                    }
                    // If this throws, auditSeatRequestResult stays false and the finally block
                    // audits the failure.
                    userDomain.Seat(seatModel);
                    auditSeatRequestResult = true;

                    // Only soft client requests that carry a thin client MAC switch the audit
                    // source and device. If no device has that MAC, RowDoesNotExistException is
                    // swallowed, which leaves the new source paired with the originally requested
                    // device id.
                    try
                    {
                        if (seatModel is SoftClientSeatingModel softClientSeatingModel)
                        {
                            if (softClientSeatingModel.ThinClientMACAddress != null)
                            {
                                auditSourceDescription = AuditLog.SourceAyre;
                                BusinessModel.Device device = deviceDomain.LoadByMacAddress(softClientSeatingModel.ThinClientMACAddress);
                                auditDeviceId = device.Id;
                            }
                        }
                    }
                    catch (RowDoesNotExistException)
                    {
                    }
                }
            }
            finally
            {
                // This runs after both success and an exception, and any exception still
                // propagates once the audit is written.
                if (shouldAudit)
                {
                    AuditLogHelper.AuditUserSeating(AuditLog.UserSeated, auditSeatRequestResult, seatModel.UserId, auditDeviceId, seatModel.BrowserAddress, _seatingParameters.SigninName, auditSourceDescription);
                }
            }
        }

        protected OperationResponse<SeatingConfigurationModel> GetSeatingModel(string userName)
        {
            // The configuration is looked up by _seatingParameters.LogonName. userName only
            // appears in the failure message and is copied onto the result's LogonName. The async
            // call is blocked on synchronously.
            using (var usersDataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>())
            {
                var userSeatingModel = usersDataAccess.GetSoftClientUserSeatingConfigurationAsync(_seatingParameters.LogonName).GetAwaiter().GetResult();

                if (userSeatingModel == null)
                {
                    return new OperationResponse<SeatingConfigurationModel>().Failure($"Failed to get usermodel for {userName}");
                }

                userSeatingModel.LogonName = userName;
                // A user with no SeatedDeviceId is reported as having been unseated.
                userSeatingModel.UserWasUnSeated = !userSeatingModel.SeatedDeviceId.HasValue;

                return GetSeatingModel(userSeatingModel);
            }
        }

        /// <summary>
        /// Any exception during the load yields an info object built from three nulls, so device
        /// lookup problems don't stop the seating model from being built.
        /// </summary>
        private SoftClientHostDeviceInfo GetDeviceInfo(int seatedDeviceId)
        {
            try
            {
                using (var devicesDAL = _serviceProvider.GetRequiredService<DevicesDataAccess>())
                {
                    return devicesDAL.GetSoftClientHostDeviceInfoByIdAsync(seatedDeviceId).GetAwaiter().GetResult();
                }
            }
            catch
            {
                return new SoftClientHostDeviceInfo(null, null, null);
            }
        }

        /// <summary>
        /// Returns true when no user is mapped to the deskstation device or when the mapped user is
        /// userId itself. It returns false only when another user holds that device.
        /// </summary>
        private OperationResponse<bool> IsITurretUnSeated(int userId, int deviceId)
        {
            using (var settings = new Settings())
            {
                var userDomain = settings.GetUserDomain();
                var userDeviceSeatMapByDeskstationDevice = userDomain.GetUserDeviceSeatMapByDeskstationDevice(deviceId);
                var opResponse = new OperationResponse<bool>();
                if (userDeviceSeatMapByDeskstationDevice == null)
                {
                    return opResponse.Valid(true);
                }
                else
                {
                    return opResponse.Valid(userDeviceSeatMapByDeskstationDevice.UserId == userId);
                }
            }
        }

        private OperationResponse<SeatingConfigurationModel> GetSeatingModel(SoftClientUserSeatingConfiguration userSeatingModel)
        {
            // A missing last-seated turret id becomes 0, and that 0 is then used for both the
            // device info lookup and the seat check.
            var lastSeatedAtITurretId = userSeatingModel.LastSeatedAtITurretId.GetValueOrDefault();
            var model = new SeatingConfigurationModel
            {
                LogonName = userSeatingModel.LogonName,
                DefaultAppearanceAddress = userSeatingModel.DefaultAppearanceAddress,
                HasWebRtcGateway = userSeatingModel.HasWebRtcGateway,
                UserId = userSeatingModel.Id,
                LanguageId = userSeatingModel.LanguageId,
                MasterAppearanceAddress = userSeatingModel.MasterAppearanceAddress,
                SeatedDeviceId = userSeatingModel.SeatedDeviceId,
                UserWasUnSeated = userSeatingModel.UserWasUnSeated,
                LastSeatedAtTurretId = lastSeatedAtITurretId,
                DeviceInfo = GetDeviceInfo(lastSeatedAtITurretId),
                CmsApiVersion = 12,
                IsITurretUnSeated = IsITurretUnSeated(userSeatingModel.Id, lastSeatedAtITurretId).GetValue(),
                BrowserSessionId = Guid.NewGuid(),
                MultipleStreamsAllowed = userSeatingModel.MultipleStreamsAllowed,
                SigninName = userSeatingModel.SigninName,
                SigninType = userSeatingModel.SigninType
            };

            return new OperationResponse<SeatingConfigurationModel>().Valid(model);
        }
    }
}
