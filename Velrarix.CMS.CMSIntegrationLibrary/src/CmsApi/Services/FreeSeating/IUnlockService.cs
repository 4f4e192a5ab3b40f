using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.Common.SoftClient;
using UnlockResponse = Velrarix.CMS.ApiWeb.Services.SoftClientUnlockResponse;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public interface IUnlockService
    {
        OperationResponse<UnlockResponse> TryUnlockAtIducx(UnlockSoftClientModel unlockModel);
    }
}
