/*
 * Seats a user on a device through the user business process and writes an audit entry for the
 * attempt. Current seating is read first to decide whether an entry is needed, then the seat is
 * applied. Afterwards the audit source and device id may switch to the soft client's thin client,
 * found by MAC address. The audit sits in a finally block, so it is written whether seating
 * succeeds or throws.
 */
using System;
using System.Security.Claims;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Exceptions;
using UserSeatingInformation = Velrarix.CMS.BusinessModel.Users.UserSeatingInformation;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class SeatService : ISeatService
    {
        #region Methods

        public void Seat(ISeatingModel seatModel)
        {
            if (seatModel == null)
            {
                throw new ArgumentNullException("seatModel");
            }

            // Stays false if Seat throws, so the audit in finally records a failure while the
            // exception still propagates.
            bool success = false;
            //If it is a direct api call (not one from soft client), the audit log should include the user name who calls the API
            var identityName = ClaimsPrincipal.Current.Identity.Name;
            
            var source = AuditLog.SourceAria;
            var deviceId = seatModel.DeviceId;

            bool log = true;
            try
            {
                using (var settings = new RequestSettings())
                {
                    var userBusinessProcess = settings.GetUserDomain();
                    var deviceBusinessProcess = settings.GetDeviceDomain();

                    UserSeatingInformation oldDevice = userBusinessProcess.LoadUserSeatingInformation(seatModel.UserId);
                    if (!String.IsNullOrWhiteSpace(seatModel.ThinClientMACAddress))
                    {
                        // MACs are compared case-insensitively: a stored "aa-bb" and a requested
                        // "AA-BB" match, so reseating on the same thin client writes no audit
                        // entry. A user with no thin client yields null here, and logging stays
                        // on.
                        if (oldDevice.ThinClientDevice?.MacAddress.ToUpper().Equals(seatModel?.ThinClientMACAddress.ToUpper()) ?? false)
                        {
                            // the user has the same thin client, so don't log
                            log = false;
                        }
                    }

                    userBusinessProcess.Seat(seatModel);
                    success = true;

                    try
                    {
                        // The source changes to Ayre before the lookup. So if no device has that
                        // MAC, the entry keeps Ayre but uses seatModel.DeviceId.
                        if (seatModel is SoftClientSeatingModel scModel && scModel.ThinClientMACAddress != null)
                        {
                            source = AuditLog.SourceAyre;
                            var softClientDevice = deviceBusinessProcess.LoadByMacAddress(scModel.ThinClientMACAddress);
                            deviceId = softClientDevice.Id;
                        }
                    }
                    catch (RowDoesNotExistException)
                    {
                        // do nothing
                    }
                }
            }
            finally
            {
                if (log)
                {
                    AuditLogHelper.AuditUserSeating(AuditLog.UserSeated, success, seatModel.UserId, deviceId, seatModel.BrowserAddress, identityName, source);
                }
            }
        }

        #endregion
    }
}
