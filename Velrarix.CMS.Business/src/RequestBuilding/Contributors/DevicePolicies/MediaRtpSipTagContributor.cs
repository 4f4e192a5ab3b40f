/*
 * Sends one caller-supplied RTP SIP tag for a device, after checking it against the tag list for
 * that device's group. Three static checkers mirror the names MediaRtpSipContributor emits for
 * ID808, the intercom types and IG330. The exception is the codec preference, which the lists hold
 * under short aliases that the constructor rewrites to the full MTFIF_SIP_OG_CODEC_PREF name.
 * IsValidTag can also be called on its own, without constructing a contributor.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class MediaRtpSipTagContributor : IContributor
    {
        private string _tag;
        private string _value;
        private static CommsTagChecker _turretTagChecker = new CommsTagChecker(new string[]
            {
                "UI_RTP_TTL_VALUE",
                "UI_RTP_DSCP_VALUE",
                "UI_RTCP_DSCP_VALUE",
                "mrspc", //MTFIF_SIP_OG_CODEC_PREF
                "ARIA_PREFERRED_CODEC",
                "MTFIF_SIP_OG_SILENCE_SUPRESS",
                "MTFIF_SIP_UDP_ENABLED",
                "MTFIF_SIP_DSCP_VALUE"
            }
        );

        /// <summary>
        /// The intercom alias differs from the one in the other two lists, so each group reaches
        /// the same codec tag name through its own short name.
        /// </summary>
        private static CommsTagChecker _intercomTagChecker = new CommsTagChecker(new string[]
            {
                "CT_RTP_TTL_VALUE",
                "CT_RTP_DSCP_VALUE",
                "CT_RTCP_DSCP_VALUE",
                "mrspic", //MTFIF_SIP_OG_CODEC_PREF
                "MTFIF_SIP_OG_SILENCE_SUPRESS",
                "MTFIF_SIP_DSCP_VALUE"
            }
        );

        private static CommsTagChecker _gatewayTagChecker = new CommsTagChecker(new string[]
            {
                "RTP_TTL_VALUE",
                "RTP_DSCP_VALUE",
                "RTCP_DSCP_VALUE",
                "mrspc", //MTFIF_SIP_OG_CODEC_PREF
                "MTFIF_SIP_OG_SILENCE_SUPRESS",
                "MTFIF_SIP_UDP_ENABLED",
                "MTFIF_SIP_DSCP_VALUE"
            }
        );

        public MediaRtpSipTagContributor(string tag, string value, DeviceType deviceType)
        {
            if (!IsValidTag(tag, deviceType))
            {
                throw new BadLogicException("Invalid tag in RTP contributor");
            }
            // Both aliases map to the same full tag name. For example, tag "mrspic" for an ID704
            // passes the intercom checker and is sent as MTFIF_SIP_OG_CODEC_PREF. The full name
            // appears in none of the lists, so passing it directly fails the check above.
            if (tag == "mrspc" || tag == "mrspic")
            {
                _tag = "MTFIF_SIP_OG_CODEC_PREF";
            }
            else
            {
                _tag = tag;
            }
            _value = value;
        }
        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke(_tag, _value);
        }

        internal static bool IsValidTag(string tag, DeviceType deviceType)
        {
            // ICB is not listed here, so it falls to the default and throws like any other
            // unlisted type. As a result, the constructor throws for it too.
            switch (deviceType)
            {
                case DeviceType.ID808:
                    return _turretTagChecker.IsValidTag(tag);
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    return _intercomTagChecker.IsValidTag(tag);
                case DeviceType.IG330:
                    return _gatewayTagChecker.IsValidTag(tag);

                default:
                    throw new BadLogicException("Unexpected device type in RTP contributor");
            }
        }
    }
}
