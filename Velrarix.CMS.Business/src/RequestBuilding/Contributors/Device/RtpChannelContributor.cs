/*
 * Builds one WAN_CHANNEL entry for an RTP channel, combining settings from the channel, its group,
 * the owning device, its RTP link and a media RTP gateway policy. The constructor does all loading
 * and works out the destination address, so Build only formats stored values. The constructor
 * throws BadLogicException when no policy id is available or the link is of an unsupported kind,
 * so such a channel fails at construction.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class RtpChannelContributor : IContributor
    {
        private RtpChannel _rtpChannel;
        private DeviceChannelGroup _deviceChannelGroup;
        private BusinessModel.Device _device;
        private RtpLink _rtpLink;
        private MediaRtpGateway _rtpMediaPolicy;
        private string _destinationAddress;

        public RtpChannelContributor(BusinessProcessFactory factory, RtpChannel rtpChannel, int? newRtpMediaPolicyId)
        {
            _rtpChannel = rtpChannel;
            _deviceChannelGroup = factory.Device.LoadDeviceChannelGroup(_rtpChannel.ChannelGroupId);
            // The device is found through the group loaded on the previous line, and is needed
            // both for the destination address and for the packet-size lookup in Build.
            _device = factory.Device.LoadByID(_deviceChannelGroup.DeviceId);
            _rtpLink = factory.Device.LoadRtpLink(_rtpChannel.LinkId);

            // A non-null newRtpMediaPolicyId overrides the link's own policy; otherwise a link
            // MediaRtpGatewayId of -1 means no policy and raises the exception.
            if (newRtpMediaPolicyId != null)
            {
                _rtpMediaPolicy = factory.DevicePolicies.LoadMediaRtpGateway(newRtpMediaPolicyId.Value);
            }
            else
            {
                if (_rtpLink.MediaRtpGatewayId != -1)
                {
                    _rtpMediaPolicy = factory.DevicePolicies.LoadMediaRtpGateway(_rtpLink.MediaRtpGatewayId);
                }
                else
                {
                    throw new BadLogicException("RTP Gateway policy not set on RTP Link.");
                }
            }

            // For a gateway-to-gateway link the far end is the gateway other than this device,
            // loaded so WANConnectionManager can derive the address from both devices; a
            // connection-address link instead looks its address up by AddressId.
            if (_rtpLink is RtpLink_GatewayToGateway)
            {
                var _deviceOnOtherEnd = factory.Device.LoadByID((_rtpLink as RtpLink_GatewayToGateway).GetOtherGatewayId(_deviceChannelGroup.DeviceId));
                _destinationAddress = WANConnectionManager.GetDestinationGatewayAddressString(_device, _deviceOnOtherEnd);
            }
            else if (_rtpLink is RtpLink_RtpConnectionAddress)
            {
                _destinationAddress = factory.NetworkServices.GetRTPConnectionAddress((_rtpLink as RtpLink_RtpConnectionAddress).AddressId);
            }
            else
            {
                throw new BadLogicException("RtpChannelContributor does not support RtpLink type.");
            }

        }

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder value = new StringBuilder();

            value.AppendFormat("<{0}>{1}</{0}>", "ID", _rtpChannel.ChannelNumber);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_RTP_TTL_VALUE_", _rtpMediaPolicy.TimeToLive.ToString());
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_RTP_DSCP_VALUE_", _rtpMediaPolicy.RtpDscp.ToString());
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_RTCP_DSCP_VALUE_", _rtpMediaPolicy.RtcpDscp.ToString());
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_CODEC_", CommsValueAttribute.GetString(_rtpMediaPolicy.iG330TransmitAudioCodec));
            // Packet size is resolved together with the device rather than from the policy value
            // alone.
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_PACKET_SIZE_MS_", FirmwareCompatability.GetPacketSizeCommsValue(_device, _rtpMediaPolicy.iG330AudioPacketSize));
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_VAD_ENABLED_", (string)(TrueFalseBool)_rtpMediaPolicy.VoiceActivityDetection);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_IP_ADDRESS_", _destinationAddress);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_PORT_", _rtpLink.Port.ToString());
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_GROUP_", _deviceChannelGroup.GroupNumber.ToString());
            // External mode is true only when the link's ring group is RingGroup.External.
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_EXTERNAL_MODE_", (string)(TrueFalseBool)(_rtpLink.RingGroup == RingGroup.External));
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_SIGNALLING_MODE_", _rtpLink.GetVelrarixRtcp_CommsValue());

            // Builds out a Rtp channel.
            builder.Invoke("WAN_CHANNEL", value.ToString());
        }
    }
}
