/*
 * Sends one caller-supplied gateway media tag and value unchanged, after checking the tag against
 * the same ten tags MediaRtpGatewayContributor emits. An unknown tag makes EnsureValidTag fail in
 * the constructor. A ResetGatewayContributor built from the same pair adds the reset tag only when
 * the tag is CODING_MODE and the value is G723's or G729's string.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class MediaRtpGatewayTagContributor : IContributor
    {
        private string _tag;
        private string _value;
        private IContributor _resetGatewayContributor;

        private static CommsTagChecker _tagChecker = new CommsTagChecker(new string[]
        {
            "TTL_WAN_VALUE",
            "DSCP_RTP_WAN_VALUE",
            "DSCP_RTCP_WAN_VALUE",
            "AUDIO_PACKET_SIZE",
            "CODING_MODE",
            "JITTER_BUFFER_SIZE",
            "KEEP_ALIVE_INTERVAL",
            "AUDIO_VAD",
            "RX_WAN_SQUELCH",
            "WAN_RECOVERY_PERIOD"
        });

        public MediaRtpGatewayTagContributor(string tag, string value)
        {
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;
            _resetGatewayContributor = new ResetGatewayContributor(tag, value);
        }
        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke(_tag, _value);
            _resetGatewayContributor.Build(builder);
        }
    }
}
