/*
 * Sends one caller-supplied T1 trunk tag and value as given, after checking the tag against the
 * same thirteen names T1TrunkContributor emits. An unknown tag makes EnsureValidTag throw in the
 * constructor before any field is set, so no contributor is created with a bad tag. Each instance
 * builds its own checker instead of sharing a static one.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class T1TrunkTagContributor : IContributor
    {
        private CommsTagChecker _tagChecker = new CommsTagChecker(new string[]
        {
            "LINE_INTERFACE_CODEC_1", 
            "LINE_INTERFACE_FRAMING_1", 
            "LINE_INTERFACE_NETWORK_MODE_1", 
            "LINE_INTERFACE_NETWORK_CLOCK_1", 
            "LINE_INTERFACE_VOICE_RECORDER_1", 
            "LINE_INTERFACE_T1_BUILDOUT_1", 
            "LINE_INTERFACE_TX_MRD_MIN_RING_DURATION_1", 
            "LINE_INTERFACE_RX_MRD_MIN_RING_DURATION_1", 
            "LINE_INTERFACE_FAR_END_ANSWER_SUPERVISION_1", 
            "PW_RING_INDICATION_TONE", 
            "CM_DSP_DEFAULT_DIALTONE_LEVEL", 
            "LINE_INTERFACE_IDLE_CODE_1", 
            "HOOT_CUSTOM_CAS"
        });
        private string _tag;
        public T1TrunkTagContributor(string tag, string value)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;
        }
        private string _value;
        
        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke(_tag, _value);
        }
    }
}
