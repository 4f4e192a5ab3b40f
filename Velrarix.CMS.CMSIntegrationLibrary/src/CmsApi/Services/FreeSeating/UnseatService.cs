/*
 * Removes users from seats and clears browser sign-ins, writing audit entries for both. TryUnseat
 * reads current seating first and skips both the work and the audit when the user is not seated.
 * Otherwise it picks the thin client the audit refers to and asks the user business process to
 * unseat. TryLogout checks the browser session id, clears the browser fields on the device seat
 * map, saves them and audits the sign-out.
 */
using System.Security.Claims;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using UnseatModel = Velrarix.CMS.BusinessModel.SoftClient.SoftClientSeatingModel;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class UnseatService : IUnseatService
    {
        #region Methods

        public OperationResponse TryUnseat(ISeatingModel unseatModel)
        {
            // If anything throws before the unseat completes, this stays false and the audit
            // records a failure.
            var result = false;
            var identityName = ClaimsPrincipal.Current.Identity.Name;
            Velrarix.CMS.BusinessModel.Device thinClient = null;
            var response = new OperationResponse().Failure("Fail to unseat.");
            bool log = true;

            try
            {
                using (var settings = new RequestSettings())
                {
                    var userBusinessProcess = settings.GetUserDomain();
                    var deviceBusinessProcess = settings.GetDeviceDomain();

                    var userInfo = userBusinessProcess.LoadUserSeatingInformation(unseatModel.UserId);

                    // With no desk station and no thin client there is nothing to unseat: success
                    // is returned, and log=false stops the finally block from auditing.
                    if (userInfo.DeskstationDevice == null && userInfo.ThinClientDevice == null)
                    {
                        // the user isn't seated, so don't log
                        log = false;
                        response.ToSuccess();
                        return response;
                    }

                    // A MAC in the request names the thin client by lookup; without one, the
                    // user's current thin client is used, which may be null.
                    if (StringExtensionMethods.IsNotNullOrEmpty(unseatModel.ThinClientMACAddress))
                    {
                        thinClient = deviceBusinessProcess.LoadByMacAddress(unseatModel.ThinClientMACAddress);
                    }
                    else
                    {
                        thinClient = userInfo.ThinClientDevice;
                    }

                    response = userBusinessProcess.TryUnseatFromAria(unseatModel);
                    result = response.IsValid();
                }
                return response;
            }
            finally
            {
                if (log)
                {
                    // When a thin client is known, the entry uses its id and source Ayre;
                    // otherwise it uses the request's DeviceId and source Aria.
                    AuditLogHelper.AuditUserSeating(AuditLog.UserUnseated, result, unseatModel.UserId,
                        thinClient == null ? unseatModel.DeviceId : thinClient.Id,
                        unseatModel.BrowserAddress, identityName,
                        thinClient == null ? AuditLog.SourceAria : AuditLog.SourceAyre);
                }
            }
        }

        public OperationResponse TryLogout(UnseatModel unseatModel)
        {
            using (var settings = new Settings())
            {
                var userBusinessProcess = settings.GetUserDomain();

                var v = userBusinessProcess.ValidateBrowserSessionId(unseatModel.UserId, unseatModel.DeviceId,
                    unseatModel.BrowserSessionId);
                // Returns the validator's message without clearing or auditing anything.
                if (!v.IsValid())
                {
                    return new OperationResponse().Failure(v.GetErrorMessage());
                }

                var browserSeatMap = userBusinessProcess.LoadUserDeviceSeatMap(unseatModel.UserId, unseatModel.DeviceId, true);
                if (browserSeatMap == null)
                {
                    return new OperationResponse().Failure("Failed to clear the browser session id");
                }
                // Clearing these three fields and calling Update persists the sign-out; the audit
                // is written only after Update returns.
                browserSeatMap.BrowserSessionId = null;
                browserSeatMap.UserAccountMapId = null;
                browserSeatMap.SoftClientIpaddress = null;

                userBusinessProcess.Update();

                AuditLogHelper.AuditUserSeating(AuditLog.UserSignedOut, true, unseatModel.UserId,
                    unseatModel.DeviceId, unseatModel.BrowserAddress,
                    ClaimsPrincipal.Current.Identity.Name, AuditLog.SourceAria);

                return new OperationResponse().Valid();
            }

        }
        #endregion
    }
}
