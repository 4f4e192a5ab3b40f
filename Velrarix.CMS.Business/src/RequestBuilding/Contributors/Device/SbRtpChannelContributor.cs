/*
 * Builds one SBRTP_CHANNEL entry from an SBRTP channel, its group, the owning device, a media
 * SBRTP policy and a regional voice service. The constructor loads all of these, taking the policy
 * from newSbRtpMediaPolicyId when given and from the channel otherwise. Build then formats stored
 * values, choosing the PW_IP_ value by address family and by the device's IPv6 support.
 */
using System;
using System.Text;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class SbRtpChannelContributor : IContributor
    {
        private SbRtpChannel _sbRtpChannel;
        private DeviceChannelGroup _deviceChannelGroup;
        private BusinessModel.Device _device;
        private MediaSbRtp _sbRtpPolicy;
        private VoiceService _voiceService;
        private RegionVoiceService _regionVoiceService;

        public SbRtpChannelContributor(BusinessProcessFactory factory, SbRtpChannel sbRtpChannel, int? newSbRtpMediaPolicyId, int regionId)
        {
            _sbRtpChannel = sbRtpChannel;
            _deviceChannelGroup = factory.Device.LoadDeviceChannelGroup(_sbRtpChannel.ChannelGroupId);
            // The group must load first: it supplies the device id here and the voice service id
            // below.
            _device = factory.Device.LoadByID(_deviceChannelGroup.DeviceId);
            if (newSbRtpMediaPolicyId != null)
            {
                _sbRtpPolicy = factory.DevicePolicies.LoadMediaSbRtp(newSbRtpMediaPolicyId.Value);
            }
            else
            {
                _sbRtpPolicy = factory.DevicePolicies.LoadMediaSbRtp(_sbRtpChannel.MediaSbRtpId);
            }
            _voiceService = factory.VoiceService.LoadVoiceService(_deviceChannelGroup.VoiceServiceID);
            // The regional service is keyed by the caller's regionId together with the channel's
            // SubVoiceServiceId; it supplies the multicast address and port written as PW_IP_ and
            // PW_PORT_.
            _regionVoiceService = factory.RegionVoiceService.LoadRegionVoiceService(regionId, _sbRtpChannel.SubVoiceServiceId);
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder value = new StringBuilder();

            value.AppendFormat("<{0}>{1}</{0}>", "ID", _sbRtpChannel.ChannelNumber);
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_PACKET_SIZE_MS_", _sbRtpPolicy.PacketSize.ToString());
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_CODEC_", CommsValueAttribute.GetString(_sbRtpPolicy.SbRtpBandwidth));
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_VAD_ENABLED_", (string)(TrueFalseBool)(_sbRtpPolicy.VoiceActivityDetection));
            // EnableTx is negated, so a channel with transmit enabled reports SBRTP_TX_DISABLED_
            // as false.
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_TX_DISABLED_", (string)(TrueFalseBool)(!_sbRtpChannel.EnableTx));

            // The address's own IsIP6Address decides the branch, and every branch appends exactly
            // one PW_IP_ element, so the entry's layout is the same on each path.
            if (_regionVoiceService.MulticastAddress.IsIP6Address())
            {
                if (FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(_device.Type, _device.FirmwareVersion, _device.IP6Address))
                {
                    // IPv6 is supported and configured, populate the IP value as expected
                    value.AppendFormat("<{0}>{1}</{0}>", "PW_IP_", _regionVoiceService.MulticastAddress);
                }
                else
                {
                    // IPv6 is not configured (or not supported), ignore IP value by populating an empty string
                    value.AppendFormat("<{0}>{1}</{0}>", "PW_IP_", string.Empty);
                }
            }
            else
            {
                // IPv4 is configured, always populate the IP value
                value.AppendFormat("<{0}>{1}</{0}>", "PW_IP_", _regionVoiceService.MulticastAddress);
            }

            value.AppendFormat("<{0}>{1}</{0}>", "PW_PORT_", _regionVoiceService.Port.ToString());
            // PW_GROUP_ is the channel group's number, the same group used to reach the device and
            // voice service.
            value.AppendFormat("<{0}>{1}</{0}>", "PW_GROUP_", _deviceChannelGroup.GroupNumber);

            // Builds out a SBRTP channel.
            builder.Invoke("SBRTP_CHANNEL", value.ToString());
        }
    }
}
