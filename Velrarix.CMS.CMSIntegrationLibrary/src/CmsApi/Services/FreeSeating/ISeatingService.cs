using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// The seating jobs of the soft client API: unseat, log out and seat at an iDucx or an iTurret.
    /// </summary>
    public interface ISeatingService
    {
        OperationResponse TryUnseat(ISeatingModel unseatModel);

        OperationResponse TryLogout(SoftClientSeatingModel unseatModel);

        OperationResponse<ConfigurationResponse> TrySeatAtITurret(SeatAtIturretModel seatAtIturretModel);

        OperationResponse<ConfigurationResponse> TrySeatAtIducx(SeatAtIducxModel seatAtIducxModel);
    }
}
