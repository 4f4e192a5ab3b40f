/*
 * Emits the LINE_INTERFACE_IDLE_MASK_1 setting for an IG330 device, derived from all of its
 * digital channels and its trunk type.
 */
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class DigitalTrunkContributor : IContributor
    {
        private BusinessProcessFactory _factory;
        private IG330 _iG330;

        public DigitalTrunkContributor(BusinessProcessFactory factory, IG330 iG330)
        {
            _factory = factory;
            _iG330 = iG330;
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IContributor reference; the
        /// channel list is queried on each call, unlike contributors that load in their
        /// constructors.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            // Line idle mask.
            ReadOnlyCollection<DigitalChannel> digitalChannels = _factory.Device.ListDigitalChannelByDevice(_iG330.Id);

            builder.Invoke("LINE_INTERFACE_IDLE_MASK_1", CommsHelper.GetLineIdleMaskCommsString(digitalChannels, _iG330.DigitalTrunkType));
        }
    }
}
