/*
 * Emits a WAN_CHANNEL entry filled with fixed values; only the ID and the stream port depend on
 * the given channel number.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class RtpChannelDefaultContributor : IContributor
    {
        private int _channelNumber;

        public RtpChannelDefaultContributor(int channelNumber)
        {
            _channelNumber = channelNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder value = new StringBuilder();

            value.AppendFormat("<{0}>{1}</{0}>", "ID", _channelNumber);
            // The fixed values are TTL 1, both DSCP values 0, G711_A_Law, packet size 10, VAD on,
            // an empty destination address, group 0, external mode on and the RtpLink.kSB_RTCP
            // signalling mode.
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_RTP_TTL_VALUE_", 1);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_RTP_DSCP_VALUE_", 0);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_RTCP_DSCP_VALUE_", 0);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_CODEC_", CommsValueAttribute.GetString(AudioCodingMode.G711_A_Law));
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_PACKET_SIZE_MS_", 10);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_VAD_ENABLED_", "TRUE");
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_IP_ADDRESS_", "");
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_PORT_", DeviceChannel.GetDefaultPortForRtpChannel(_channelNumber));
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_GROUP_", 0);
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_EXTERNAL_MODE_", "TRUE");
            value.AppendFormat("<{0}>{1}</{0}>", "WAN_STREAM_SIGNALLING_MODE_", RtpLink.kSB_RTCP);
            // Unlike RtpChannelContributor, this entry also sets MIXERINPUT_MUTE_WAN_ to FALSE.
            value.AppendFormat("<{0}>{1}</{0}>", "MIXERINPUT_MUTE_WAN_", "FALSE");

            // Builds out a Rtp channel.
            builder.Invoke("WAN_CHANNEL", value.ToString());
        }
    }
}
