/*
 * Emits an SBRTP_CHANNEL entry filled with fixed values, in which only the ID comes from the given
 * channel number.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class SbRtpChannelDefaultContributor : IContributor
    {
        private int _channelNumber;

        public SbRtpChannelDefaultContributor(int channelNumber)
        {
            _channelNumber = channelNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder value = new StringBuilder();

            value.AppendFormat("<{0}>{1}</{0}>", "ID", _channelNumber);
            // The fixed values are packet size 4, the Standard bandwidth codec, VAD on, transmit
            // enabled, an empty multicast address, port 8500 and group 0.
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_PACKET_SIZE_MS_", 4);
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_CODEC_", CommsValueAttribute.GetString(SbRtpBandwidth.Standard));
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_VAD_ENABLED_", (string)(TrueFalseBool)(true));
            value.AppendFormat("<{0}>{1}</{0}>", "SBRTP_TX_DISABLED_", (string)(TrueFalseBool)(false));
            value.AppendFormat("<{0}>{1}</{0}>", "PW_IP_", "");
            value.AppendFormat("<{0}>{1}</{0}>", "PW_PORT_", 8500);
            value.AppendFormat("<{0}>{1}</{0}>", "PW_GROUP_", 0);
            // Unlike SbRtpChannelContributor, this entry also carries MIXERINPUT_MUTE_SBRTP_ set
            // to FALSE.
            value.AppendFormat("<{0}>{1}</{0}>", "MIXERINPUT_MUTE_SBRTP_", "FALSE");

            // Builds out a SBRTP channel.
            builder.Invoke("SBRTP_CHANNEL", value.ToString());
        }
    }
}
