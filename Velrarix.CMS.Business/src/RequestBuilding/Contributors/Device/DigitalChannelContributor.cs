/*
 * Builds one DIGITAL_CHANNEL entry for a configured digital channel, as a run of XML-style
 * elements passed to the builder delegate under that single tag. The constructor does all loading
 * through the factory: the channel's group, and, only when the channel names a custom CAS
 * signalling policy, that policy and the owning device's CAS policy allocations. Build then only
 * formats the stored data, so a failing load surfaces when the contributor is created rather than
 * when it runs.
 */
using System.Text;
using System.Collections.ObjectModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class DigitalChannelContributor : IContributor
    {
        private DigitalChannel _digitalChannel;
        private DeviceChannelGroup _deviceChannelGroup;
        private CAS_Signalling _casSignallingPolicy;
        private ReadOnlyCollection<DeviceCASPolicyAllocation> _deviceCASAllocations;

        public DigitalChannelContributor(BusinessProcessFactory factory, DigitalChannel digitalChannel)
        {
            _digitalChannel = digitalChannel;
            _deviceChannelGroup = factory.Device.LoadDeviceChannelGroup(_digitalChannel.ChannelGroupId);

            if (_digitalChannel.CustomCAS_SignallingId.HasValue)
            {
                _casSignallingPolicy = factory.DevicePolicies.LoadCAS_Signalling(_digitalChannel.CustomCAS_SignallingId.Value);
                // The allocations are listed for the device that owns the channel group, found
                // through the group loaded above, so that load must come first.
                _deviceCASAllocations = factory.Device.ListDeviceCASPolicyAllocationByDeviceId(_deviceChannelGroup.DeviceId);
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder value = new StringBuilder();

            // ID carries the channel number, as the default and diagnostics entries do.
            value.AppendFormat("<{0}>{1}</{0}>", "ID", _digitalChannel.ChannelNumber);
            value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_GROUP_1_", _deviceChannelGroup.GroupNumber.ToString());
            value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_EXTERNAL_MODE_1_", (string)(TrueFalseBool)(_digitalChannel.RingMode == eRingMode.External));
            value.AppendFormat("<{0}>{1}</{0}>", "CT_T1E1_TX_VOL_", _digitalChannel.GetCommsTxGain());
            value.AppendFormat("<{0}>{1}</{0}>", "CT_T1E1_RX_VOL_", _digitalChannel.GetCommsRxGain());
            // A channel in Custom mode depends on CustomCAS_SignallingId having a value, because
            // the allocation list is loaded only in that case and the id's Value is read below.
            if (_digitalChannel.CAS_Signalling != eCAS_SignallingMode.Custom)
            {
                value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_SIGNALLING_MODE_1_", CommsValueAttribute.GetString(_digitalChannel.CAS_Signalling));
            }
            else
            {
                // Every allocation whose custom signalling id matches appends its own
                // CHANNEL_SIGNALLING_MODE_1_ element; when none match, the entry carries no
                // signalling-mode element.
                foreach (var alloc in _deviceCASAllocations)
                {
                    if (alloc.CustomCASSignallingID == _digitalChannel.CustomCAS_SignallingId.Value)
                    {
                        value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_SIGNALLING_MODE_1_", alloc.GetCommsValue());
                    }
                }
            }

            builder.Invoke("DIGITAL_CHANNEL", value.ToString());
        }
    }
}
