using Velrarix.CMS.BusinessModel.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public interface ISeatService
    {
        void Seat(ISeatingModel seatModel);
    }
}
