/*
 * Holds one call logging override, checked at construction against the two CDR tags only. The
 * server tags that CallLoggingContributor also sends cannot be overridden through this class.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CallLoggingTagContributer : IContributor
    {
        private CommsTagChecker _tagChecker = new CommsTagChecker(new[]{
                "CDR_PROTOCOL_VERSION",
                "CDR_LOG_RING_EVENTS"
            });

        private string _tag;
        private string _value;

        public CallLoggingTagContributer(string tag, string value)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }
    }
}
