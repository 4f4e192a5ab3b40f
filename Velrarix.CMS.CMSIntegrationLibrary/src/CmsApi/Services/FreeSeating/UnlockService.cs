using log4net;
using Velrarix.CMS.ApiWeb.Services;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using UnlockResponse = Velrarix.CMS.ApiWeb.Services.SoftClientUnlockResponse;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Unlocks a soft client when its logon's password is right, the browser session is the one
    /// seated for the user (at that thin client, when one is named) and the account is not locked
    /// out. A refusal is a valid response carrying its reason; an exception is logged and gives a
    /// failure.
    /// </summary>
    public sealed class UnlockService : IUnlockService
    {
        private readonly IDataService dataService;
        private readonly ILog logger;

        public UnlockService(IDataService dataService, ILog logger)
        {
            this.dataService = dataService;
            this.logger = logger;
        }

        public OperationResponse<UnlockResponse> TryUnlockAtIducx(UnlockSoftClientModel unlockModel)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "Unlock threw an exception"),
                () => new OperationResponse<UnlockResponse>().Valid(Unlock(unlockModel)),
                () => new OperationResponse<UnlockResponse>().Failure("Unlock threw an exception"));
        }

        private UnlockResponse Unlock(UnlockSoftClientModel unlockModel)
        {
            if (!new Authentication.Authentication().AreCredentialsValid(unlockModel.LogonName, unlockModel.UnlockPassword, unlockModel.AuthenticationType, SoftClientApplicationType.Unknown))
            {
                return UnlockResponse.InvalidCredentials;
            }
            int? userId = new SoftClientUserLookupService().GetUserIdFromSignIn(unlockModel.AuthenticationType, unlockModel.LogonName);
            if (!userId.HasValue)
            {
                return UnlockResponse.InvalidRequest;
            }
            using (var settings = new Settings())
            {
                var seatMap = settings.GetUserDomain().GetUserDeviceSeatMapByUser(userId.Value);
                if (seatMap == null || seatMap.BrowserSessionId != unlockModel.BrowserSessionId)
                {
                    return UnlockResponse.InvalidRequest;
                }
                if (unlockModel.ThinClientMACAddress.IsNotNullOrEmpty()
                    && settings.GetDeviceDomain().LoadByMacAddress(unlockModel.ThinClientMACAddress).Id != seatMap.ThinClientDeviceId)
                {
                    return UnlockResponse.InvalidRequest;
                }
            }
            return dataService.IsUserLockedOut(userId.Value) ? UnlockResponse.AccountLocked : UnlockResponse.ValidCredentials;
        }
    }
}
