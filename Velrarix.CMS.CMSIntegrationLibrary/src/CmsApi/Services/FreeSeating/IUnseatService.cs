using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public interface IUnseatService
    {
        OperationResponse TryUnseat(ISeatingModel unseatModel);

        OperationResponse TryLogout(SoftClientSeatingModel unseatModel);
    }
}
