using System.Collections.Generic;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating;
using Velrarix.CMS.Common.SoftClient;
using Xunit;

namespace Velrarix.CMS.CMSIntegrationLibrary.Tests
{
    /// <summary>
    /// The seating router of the soft client API, over stand-ins for the services it routes to.
    /// </summary>
    public class SeatingServiceTests
    {
        [Fact]
        public void EachRequestGoesToItsOwnService()
        {
            var unseat = new Received();
            var iducx = new Received();
            var iturret = new Received();
            var router = new SeatingService(unseat, iducx, iturret);
            var unseatModel = new SeatingModel();
            var iducxModel = new SeatAtIducxModel();
            var iturretModel = new SeatAtIturretModel();

            router.TryUnseat(unseatModel);
            router.TrySeatAtIducx(iducxModel);
            router.TrySeatAtITurret(iturretModel);

            Assert.Equal(new object[] { unseatModel }, unseat.Models);
            Assert.Equal(new object[] { iducxModel }, iducx.Models);
            Assert.Equal(new object[] { iturretModel }, iturret.Models);
        }

        private sealed class Received : IUnseatService, ISeating<SeatAtIducxModel>, ISeating<SeatAtIturretModel>
        {
            public readonly List<object> Models = new List<object>();

            public OperationResponse TryUnseat(ISeatingModel unseatModel)
            {
                Models.Add(unseatModel);
                return new OperationResponse().Valid();
            }

            public OperationResponse TryLogout(SoftClientSeatingModel unseatModel)
            {
                Models.Add(unseatModel);
                return new OperationResponse().Valid();
            }

            public OperationResponse<ConfigurationResponse> TrySeat(SeatAtIducxModel seatModel)
            {
                Models.Add(seatModel);
                return new OperationResponse<ConfigurationResponse>();
            }

            public OperationResponse<ConfigurationResponse> TrySeat(SeatAtIturretModel seatModel)
            {
                Models.Add(seatModel);
                return new OperationResponse<ConfigurationResponse>();
            }
        }
    }
}
