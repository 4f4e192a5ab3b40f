/*
 * Emits one validated tag/value pair whose tag is formatted with a channel number.
 */
using System;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class DigitalChannelTagContributor : IContributor
    {
        private string _tag;
        private string _value;
        private int _channelNumber;
        private CommsTagChecker _tagChecker = new CommsTagChecker(
            "CHANNEL_EXTERNAL_MODE_1_",
            "CHANNEL_SIGNALLING_MODE_1_",
            "CT_T1E1_TX_VOL_",
            "CT_T1E1_RX_VOL_");

        public DigitalChannelTagContributor(string tag, string value, int channelNumber)
        {
            _tagChecker.EnsureValidPartialTag(tag);
            _tag = tag;
            _value = value;
            _channelNumber = channelNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // The tag is a composite format string with the channel number as item 0, so
            // "CT_T1E1_TX_VOL_{0}" with channel 3 becomes "CT_T1E1_TX_VOL_3".
            builder.Invoke(String.Format(_tag, _channelNumber), _value);
        }
    }
}
