/*
 * Sends one caller-supplied SB RTP tag for a device, after checking it against the list for the
 * device's group. The three static checkers list exactly the tags MediaSbRtpContributor emits for
 * each group: eight for the first six-type group, seven for ID808 and ICB, and six for intercoms.
 * Both of the last two lists include the two BuildCommon tags. Unlike the RTP SIP tag contributor,
 * tags pass through unchanged, with no alias rewriting.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class MediaSbRtpTagContributor : IContributor
    {
        private string _tag;
        private string _value;
        private static CommsTagChecker _iSeriesTagChecker = new CommsTagChecker(new string[]
            {
                "RTP_PAYLOAD_CODE",
                "DSCP_RTP_LAN_VALUE",
                "TTL_LAN_VALUE",
                "LOST_PACKET_TOLERANCE",
                "SAMPLE_SLIP_TOLERANCE",
                "SBRTP_VAD",
                "SBRTP_VERSION",
                "SBRTP_PACKET_SIZE",
            }
        );
        private static CommsTagChecker _turretTagChecker = new CommsTagChecker(new string[]
            {
                "UI_SBRTP_PAYLOAD_CODE",
                "UI_SBRTP_DSCP_VALUE",
                "UI_SBRTCP_DSCP_VALUE",
                "UI_SBRTP_TTL_VALUE",
                "UI_SBRTP_BANDWIDTH",
                "CM_DSP_SSBRTP_INACTIVE_LIFETIME",
                "CT_SB_RTCP_MUX"
            }
        );

        private static CommsTagChecker _intercomTagChecker = new CommsTagChecker(new string[]
            {
                "CT_SBRTP_PAYLOAD_CODE",
                "CT_SBRTP_DSCP_VALUE",
                "CT_SBRTP_TTL_VALUE",
                "CT_SBRTP_BANDWIDTH",
                "CM_DSP_SSBRTP_INACTIVE_LIFETIME",
                "CT_SB_RTCP_MUX"
            }
        );

        public MediaSbRtpTagContributor(string tag, string value, DeviceType deviceType)
        {
            // Checks run at construction, so a bad tag throws before the contributor can take part
            // in a build.
            if (!IsValidTag(tag, deviceType))
            {
                throw new BadLogicException("Invalid tag in SbRTP contributor");
            }
            _tag = tag;
            _value = value;
        }
        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke(_tag, _value);
        }

        /// <summary>
        /// Returns whether the tag belongs to the device's group. For example, CT_SB_RTCP_MUX is
        /// valid for both ID808 and ID704, but SBRTP_VAD is valid only for the first group. Types
        /// outside every group throw BadLogicException instead of returning false.
        /// </summary>
        internal static bool IsValidTag(string tag, DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG214:
                case DeviceType.IG124:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    return _iSeriesTagChecker.IsValidTag(tag);

                case DeviceType.ID808:
                // This check accepts ICB, the same kind the full contributor handles
                // alongside ID808.
                case DeviceType.ICB:
                    return _turretTagChecker.IsValidTag(tag);
                
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    return _intercomTagChecker.IsValidTag(tag);
                
                default:
                    throw new BadLogicException("Unexpected device type in SbRTP contributor");
            }
        }
    }
}
