/*
 * Handles soft-client seat actions: unseating a user, logging out a browser session, and seating a
 * user on iDUCX, AYRE or iTurret. Nearly every public method first checks through the base class's
 * IsRequestFromSameUserInAction that the signed-in caller is the user named in
 * seatingParameters.UserId; SeatOnAyre gets this check by calling SeatOnIducx. Unseat and Logout
 * open a RequestSettings scope to get user and device domains, do the work there, and write an
 * audit record in a finally block, so a failed or throwing attempt is still logged. The seat
 * methods copy sign-in details onto the model and pass it to the injected per-target service. No
 * method awaits real work, so each returns an already completed task.
 */
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel.Users;

namespace Velrarix.CMS.ApiWeb.Services;

[Service(ServiceLifetime.Scoped)]
public class SoftClientSeatingService : SoftClientServiceBase
{
    private readonly SoftClientSeatOnIducxService _seatOnIducxService;
    private readonly SoftClientSeatOnIturretService _seatOnIturretService;

    public SoftClientSeatingService(
        IDependancyAggregate dependancyAggregate,
        SoftClientUserLookupService userLookupService,
        SoftClientSeatOnIducxService seatOnIducxService,
        SoftClientSeatOnIturretService seatOnIturretService)
        : base(dependancyAggregate, userLookupService)
    {
        _seatOnIducxService = seatOnIducxService;
        _seatOnIturretService = seatOnIturretService;
    }

    public async Task<OperationResponse> Unseat(SoftClientSigninData signinData, SoftClientSeatingModel seatingParameters)
    {
        // This identity check returns before the try block, so a rejected request is never
        // audited.
        if (!IsRequestFromSameUserInAction(signinData, seatingParameters.UserId))
        {
            return new OperationResponse().Failure("Unseat request is not from the same user being unseated.");
        }

        var success = false;
        var response = new OperationResponse().Failure("Failed to unseat user.");
        BusinessModel.Device? device = null;
        // Starts true so that an exception thrown while loading seating information is still
        // audited as a failure; only the no-device path below turns it off.
        var enableAudit = true;

        try
        {
            using (var settings = new RequestSettings())
            {
                var user = settings.GetUserDomain();
                var deviceDomain = settings.GetDeviceDomain();
                var seatingInfo = user.LoadUserSeatingInformation(seatingParameters.UserId);

                // When the user has neither a deskstation nor a thin client, there is nothing to
                // unseat. The default failure response is flipped to success and returned, with no
                // audit entry.
                if (seatingInfo.DeskstationDevice == null && seatingInfo.ThinClientDevice == null)
                {
                    enableAudit = false;
                    response.ToSuccess();
                    return response;
                }

                // The device is looked up by MAC address when one is supplied; otherwise the
                // user's current thin client is used. It is assigned before the unseat call, so
                // the audit keeps this device even if that call throws.
                if (seatingParameters.ThinClientMACAddress.IsNotNullOrEmpty())
                {
                    device = deviceDomain.LoadByMacAddress(seatingParameters.ThinClientMACAddress!);
                }
                else
                {
                    device = seatingInfo.ThinClientDevice;
                }

                response = user.TryUnseatFromAria(seatingParameters);
                // Only this result sets success, so the audit records a failure whenever the
                // unseat call is invalid or throws.
                success = response.IsValid();
            }

            return response;
        }
        finally
        {
            if (enableAudit)
            {
                // The audit's device and source depend on whether a device was found. With none,
                // it uses seatingParameters.DeviceId and SourceAria. With one, it uses device.Id
                // and SourceAyre.
                AuditLogHelper.AuditUserSeating(
                    AuditLog.UserUnseated,
                    success,
                    seatingParameters.UserId,
                    device == null ? seatingParameters.DeviceId! : device.Id!,
                    seatingParameters.BrowserAddress,
                    signinData.SigninName,
                    device == null ? AuditLog.SourceAria : AuditLog.SourceAyre
                );
            }

            await Task.CompletedTask;
        }
    }

    public async Task<OperationResponse> Logout(SoftClientSigninData signinData, SoftClientSeatingModel seatingParameters)
    {
        if (!IsRequestFromSameUserInAction(signinData, seatingParameters.UserId))
        {
            return new OperationResponse().Failure("Logout request is not from the same user being unseated.");
        }

        var success = false;

        try
        {
            using (var settings = new RequestSettings())
            {
                var user = settings.GetUserDomain();
                // The session id must match the one held for this user and device. On a mismatch,
                // the method returns its error message, and the finally block audits it as a
                // failure.
                var response = user.ValidateBrowserSessionId(seatingParameters.UserId, seatingParameters.DeviceId!, seatingParameters.BrowserSessionId!);

                if (!response.IsValid())
                {
                    return new OperationResponse().Failure(response.GetErrorMessage());
                }

                var mapping = user.LoadUserDeviceSeatMap(seatingParameters.UserId, seatingParameters.DeviceId, true);

                if (mapping == null)
                {
                    return new OperationResponse().Failure("Failed to clear the browser session id beause the user device seat map was not loaded.");
                }

                // These three fields are cleared on the seat map, and then user.Update() is called
                // while the settings scope is still open.
                mapping.BrowserSessionId = null;
                mapping.UserAccountMapId = null;
                mapping.SoftClientIpaddress = null;
                user.Update();
            }

            // success is set only after the using block finishes, so an exception from Update or
            // from disposing the settings is audited as a failed sign-out.
            success = true;
            return new OperationResponse().Valid();
        }
        finally
        {
            // Unlike Unseat, every Logout that passes the identity check is audited, always with
            // SourceAria and the caller-supplied DeviceId.
            AuditLogHelper.AuditUserSeating(
                AuditLog.UserSignedOut,
                success,
                seatingParameters.UserId,
                seatingParameters.DeviceId!,
                seatingParameters.BrowserAddress,
                signinData.SigninName,
                AuditLog.SourceAria
            );

            await Task.CompletedTask;
        }
    }

    public async Task<OperationResponse<ConfigurationResponse>> SeatOnIducx(SoftClientSigninData signinData, SoftClientSeatingModel seatingParameters)
    {
        if (!IsRequestFromSameUserInAction(signinData, seatingParameters.UserId))
        {
            return new OperationResponse<ConfigurationResponse>().Failure("Seat on iDUCX request is not for the same user being seated.");
        }

        // This changes the caller's model in place. The logon name is derived from the
        // authentication type and the sign-in name before the model goes to the iDUCX service.
        seatingParameters.SigninName = signinData.SigninName;
        seatingParameters.SigninType = signinData.AuthenticationType;
        seatingParameters.LogonName = _userLookupService.GetITurretLogonNameFromSignIn(signinData.AuthenticationType, signinData.SigninName);
        var response = _seatOnIducxService.SeatOnIducx(seatingParameters);

        await Task.CompletedTask;

        return response;
    }

    public async Task<OperationResponse<ConfigurationResponse>> SeatOnAyre(SoftClientSigninData signinData, SoftClientSeatingModel seatingParameters)
    {
        // Only requests from the AYRE application are accepted. The rest of the work, including
        // the same-user check, comes from reusing SeatOnIducx.
        if (signinData.ApplicationType != SoftClientApplicationType.Ayre)
        {
            return new OperationResponse<ConfigurationResponse>().Failure("Seat on AYRE request is not from AYRE.");
        }

        var response = await SeatOnIducx(signinData, seatingParameters);

        return response;
    }

    public async Task<OperationResponse<ConfigurationResponse>> SeatOnIturret(SoftClientSigninData signinData, SoftClientSeatingModel seatingParameters)
    {
        if (!IsRequestFromSameUserInAction(signinData, seatingParameters.UserId))
        {
            return new OperationResponse<ConfigurationResponse>().Failure("Seat on iTurret request is not for the same user being seated.");
        }

        // The model is prepared the same way as in SeatOnIducx; the only difference is that it
        // goes to the iTurret seating service.
        seatingParameters.SigninName = signinData.SigninName;
        seatingParameters.SigninType = signinData.AuthenticationType;
        seatingParameters.LogonName = _userLookupService.GetITurretLogonNameFromSignIn(signinData.AuthenticationType, signinData.SigninName);
        var response = _seatOnIturretService.SeatOnIturret(seatingParameters);

        await Task.CompletedTask;

        return response;
    }
}
