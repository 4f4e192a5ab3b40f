/*
 * Carries one override for the five CMS connection tags that CMSConnectionContributor sends. It
 * keeps that class's polling rule: when device polling is off, the no-polling value replaces any
 * value given for CMS_POLL_INTERVAL.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CMSConnectionTagContributor : IContributor
    {
        private CommsTagChecker _tagChecker = new CommsTagChecker(new[]{
                "CMS_CONNECT_TIMEOUT",
                "CMS_LINK_INACTIVITY",
                "CMS_RECEIVE_TIMEOUT",
                "CMS_REQUEST_ATTEMPTS",
                "CMS_POLL_INTERVAL"
            });

        private string _tag;
        private string _value;
       
        public CMSConnectionTagContributor(string tag, string value, bool devicePolling)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;

            // This runs after the value is stored, so it overrides the caller's value; for example
            // 30 becomes 0.
            if (tag == "CMS_POLL_INTERVAL" && !devicePolling)
            {
                _value = CMSConnectionContributor.kDevicePollingNoPollingValue;
            }
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }
    }
}
