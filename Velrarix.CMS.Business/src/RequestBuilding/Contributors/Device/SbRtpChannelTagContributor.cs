/*
 * Emits one tag/value pair whose tag is formatted with the channel number, after validating it
 * with a checker built with SBRTP_TX_DISABLED_, an element name SbRtpChannelContributor also
 * writes.
 */
using System;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class SbRtpChannelTagContributor : IContributor
    {
        private string _tag;
        private string _value;
        private int _channelNumber;
        private CommsTagChecker _tagChecker = new CommsTagChecker("SBRTP_TX_DISABLED_");

        public SbRtpChannelTagContributor(string tag, string value, int channelNumber)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;
            _channelNumber = channelNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // The channel number fills format item 0 of the tag.
            builder.Invoke(String.Format(_tag, _channelNumber), _value);
        }
    }
}
