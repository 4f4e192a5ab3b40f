/*
 * Emits one tag/value pair whose tag is formatted with the channel number, after validating the
 * tag with a checker given no tag names.
 */
using System;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class RtpChannelTagContributor : IContributor
    {
        private string _tag;
        private string _value;
        private int _channelNumber;
        private CommsTagChecker _tagChecker = new CommsTagChecker();

        public RtpChannelTagContributor(string tag, string value, int channelNumber)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;
            _channelNumber = channelNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // Braces in the tag that do not form a valid format item make String.Format throw
            // FormatException.
            builder.Invoke(String.Format(_tag, _channelNumber), _value);
        }
    }
}
