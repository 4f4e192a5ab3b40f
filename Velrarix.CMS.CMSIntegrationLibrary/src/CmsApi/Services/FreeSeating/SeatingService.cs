/*
 * Routes seating requests to device-specific handlers. Unseat and logout go to the IUnseatService,
 * iTurret seating to one ISeating and Iducx seating to another. It adds no logic of its own, so
 * validation, auditing and error handling live in the injected services or in the
 * SeatingLoggingService that ServiceFactory wraps around it.
 */
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public class SeatingService : ISeatingService
    {
        #region Fields

        private readonly IUnseatService unseatService;
        private readonly ISeating<SeatAtIducxModel> iducxSeatingService;
        private readonly ISeating<SeatAtIturretModel> iTurretSeatingService;

        #endregion

        #region Constructors

        /// <summary>
        /// All three dependencies are stored as given; nothing here checks them for null.
        /// </summary>
        public SeatingService(IUnseatService unseatService, ISeating<SeatAtIducxModel> iducxSeatingService, ISeating<SeatAtIturretModel> iTurretSeatingService)
        {
            this.unseatService = unseatService;
            this.iducxSeatingService = iducxSeatingService;
            this.iTurretSeatingService = iTurretSeatingService;
        }

        #endregion

        #region Methods

        public OperationResponse TryUnseat(ISeatingModel unseatModel)
        {
            return unseatService.TryUnseat(unseatModel);
        }

        public OperationResponse TryLogout(SoftClientSeatingModel unseatModel)
        {
            return unseatService.TryLogout(unseatModel);
        }

        public OperationResponse<ConfigurationResponse> TrySeatAtITurret(SeatAtIturretModel seatAtIturretModel)
        {
            // The local only copies the field; the call is the same as using iTurretSeatingService
            // directly.
            ISeating<SeatAtIturretModel> seatService = iTurretSeatingService;
            return seatService.TrySeat(seatAtIturretModel);
        }

        public OperationResponse<ConfigurationResponse> TrySeatAtIducx(SeatAtIducxModel seatAtIducxModel)
        {
            return iducxSeatingService.TrySeat(seatAtIducxModel);

        }

        #endregion
    }
}
