/*
 * Emits the log-off settings for an iSeries device: the no-user contributor's keys first, then
 * removal settings for LAN channels 1 to 4.
 */
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    internal class iSeriesLogonNoUserProfile : IContributor
    {
        private BusinessModel.Device _device;
        private IContributor _noUserContributor;

        public iSeriesLogonNoUserProfile(BusinessModel.Device device)
        {
            _device = device;
            _noUserContributor = new iSeriesNoUserContributor(device);
        }

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            _noUserContributor.Build(builder);

            //Clear any channels configured for the unit as the user has logged out.
            for (int i = 1; i <= 4; i++)
            {
                // All four channel numbers are removed, whatever the device's own channel count.
                new RemoveLanChannelContributor(_device, i).Build(builder);
            }
       }
    }
}
