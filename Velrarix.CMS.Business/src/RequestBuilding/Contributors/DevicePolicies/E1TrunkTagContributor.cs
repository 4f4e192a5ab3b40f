/*
 * Holds one E1 trunk tag override, checked at construction against the tags E1TrunkContributor
 * sends, and passes the pair to the builder unchanged.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class E1TrunkTagContributor : IContributor
    {
        /// <summary>
        /// Thirteen tags are allowed. LINE_INTERFACE_T1_NET_LPBK_ENABLE_1, which E1TrunkContributor
        /// also sends, is not among them.
        /// </summary>
        private CommsTagChecker _tagChecker = new CommsTagChecker(new[]{
                "LINE_INTERFACE_CODEC_1",
                "LINE_INTERFACE_NETWORK_MODE_1",
                "LINE_INTERFACE_NETWORK_CLOCK_1",
                "LINE_INTERFACE_VOICE_RECORDER_1",
                "LINE_INTERFACE_E1_CAS_ALARM_1",
                "LINE_INTERFACE_E1_CRC4_1",
                "LINE_INTERFACE_TX_MRD_MIN_RING_DURATION_1",
                "LINE_INTERFACE_RX_MRD_MIN_RING_DURATION_1",
                "LINE_INTERFACE_FAR_END_ANSWER_SUPERVISION_1",
                "PW_RING_INDICATION_TONE",
                "CM_DSP_DEFAULT_DIALTONE_LEVEL",
                "LINE_INTERFACE_IDLE_CODE_1",
                "HOOT_CUSTOM_CAS",
            });

        private string _tag;
        private string _value;

        public E1TrunkTagContributor(string tag, string value)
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
