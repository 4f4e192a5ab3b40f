/*
 * Emits a DIGITAL_CHANNEL entry filled with fixed values, in which only the ID comes from the
 * given channel number.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class DigitalChannelDefaultContributor : IContributor
    {
        private int _channelNumber;

        public DigitalChannelDefaultContributor(int channelNumber)
        {
            _channelNumber = channelNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder value = new StringBuilder();

            value.AppendFormat("<{0}>{1}</{0}>", "ID", _channelNumber);
            // Group 0, external mode on, Invalid_Signalling and the shared default gain constant
            // for both directions are fixed; unlike DigitalChannelContributor, this entry also
            // carries MIXERINPUT_MUTE_T1E1_ set to FALSE and puts the signalling mode before the
            // gains.
            value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_GROUP_1_", 0);
            value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_EXTERNAL_MODE_1_", (string)(TrueFalseBool)true);
            value.AppendFormat("<{0}>{1}</{0}>", "CHANNEL_SIGNALLING_MODE_1_", CommsValueAttribute.GetString(eCAS_SignallingMode.Invalid_Signalling));
            value.AppendFormat("<{0}>{1}</{0}>", "CT_T1E1_TX_VOL_", DigitalChannel.kDefaultGainCommsValue);
            value.AppendFormat("<{0}>{1}</{0}>", "CT_T1E1_RX_VOL_", DigitalChannel.kDefaultGainCommsValue);
            value.AppendFormat("<{0}>{1}</{0}>", "MIXERINPUT_MUTE_T1E1_", "FALSE");

            builder.Invoke("DIGITAL_CHANNEL", value.ToString());
        }
    }
}
