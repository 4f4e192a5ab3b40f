/*
 * Static lookups and value formatters for the IG330 region settings. The lookups form a chain (the
 * device's region, that region's ICS controller PBX, that PBX's media RTP SIP policy, and the
 * region's SB-RTP media policy), and each one returns null when its input or the id it needs is
 * missing. The formatters turn a missing object into an empty string or the stored column default,
 * so callers can pass a null straight through.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    class IG330ProfileRegionSettings
    {
        public static BusinessModel.Region GetRegion(IG330 ig330Device, BusinessProcessFactory factory)
        {
            if (!ig330Device.RegionId.HasValue)
            {
                return null;
            }
            return factory.Region.LoadRegion(ig330Device.RegionId.Value);
        }
        public static PBX GetPbx(BusinessModel.Region region, BusinessProcessFactory factory)
        {
            // The region's IcsControllerId is the id passed to LoadPBX; a region without one
            // yields no PBX, and every PBX-based key then falls back.
            if (region == null || !region.IcsControllerId.HasValue)
            {
                return null;
            }
            return factory.SipPbx.LoadPBX(region.IcsControllerId.Value);
        }
        public static MediaRtpSipPolicy GetSipPolicy_MediaRtpSip(PBX pbx, BusinessProcessFactory factory) 
        {
            if (pbx == null || !pbx.MediaRtpSipPolicyId.HasValue)
            {
                return null;
            }
            return factory.SipPolicies_MediaRtpSip.LoadMediaRtpSipPolicy(pbx.MediaRtpSipPolicyId.Value);
        }

        public static MediaSbRtp GetMediaSbRtp(BusinessModel.Region region, BusinessProcessFactory factory)
        {
            if (region == null)
            {
                return null;
            }
            return factory.DevicePolicies.LoadMediaSbRtp(region.MediaSbRtpId);
        }

        public static string GetCommsSbRtpInactivityTimeout(MediaSbRtp mediaSbRtp)
        {
            if (mediaSbRtp == null)
            {
                // With no SB-RTP policy, the default declared for the SbRTPInactivityTimeout
                // column of MediaSbRtp is returned as text instead of a policy value.
                return new DefaultColumn<MediaSbRtp>().GetDefaultValue(nameof(MediaSbRtp.SbRTPInactivityTimeout));
            }
            return EnumHelper.ConvertToString(mediaSbRtp.SbRTPInactivityTimeout);
        }

        public static string GetCommsDmvsSbRtpPacketSize(MediaSbRtp mediaSbRtp)
        {
            if (mediaSbRtp == null)
            {
                return new DefaultColumn<MediaSbRtp>().GetDefaultValue(nameof(MediaSbRtp.PacketSize));
            }
            return mediaSbRtp.PacketSize.ToString();
        }

        /// <summary>
        /// An absent region gives an empty region id, not a column default.
        /// </summary>
        public static string GetCommsRegionId(BusinessModel.Region region)
        {
            if (region == null)
            {
                return string.Empty;
            }
            return region.Id.ToString();
        }

        /// <summary>
        /// UDP yields true and any other protocol false. With no policy, the column default text is
        /// parsed as an integer and compared with (int)TransportProtocol.UDP, so a default that is
        /// not integer text throws FormatException.
        /// </summary>
        public static string GetCommsPbxSipSignallingProtocol(MediaRtpSipPolicy mediaRtpSipPolicy)
        {
            bool value = false;
            if (mediaRtpSipPolicy != null)
            {
                value = mediaRtpSipPolicy.SipSignallingProtocol == TransportProtocol.UDP;
            }
            else 
            {
                value = int.Parse(new DefaultColumn<MediaRtpSipPolicy>().GetDefaultValue(nameof(MediaRtpSipPolicy.SipSignallingProtocol))) == (int)TransportProtocol.UDP;
            }
            return value.ToTrueFalseBool();
        }

        public static string GetCommsRegistrarAddress(PBX pbx)
        {
            if(pbx == null)
            {
                return string.Empty;
            }
            return pbx.RegistrarAddress;
        }

        public static string GetCommsRegistrarIP6Address(PBX pbx)
        {
            if (pbx == null)
            {
                return string.Empty;
            }
            return Convert.ToString(pbx.RegistrarIP6Address);
        }

        /// <summary>
        /// The three registration getters share one pattern: the PBX's own value as text, or the
        /// PBX column default when no PBX was resolved.
        /// </summary>
        public static string GetCommsPbxRegistrationPeriod(PBX pbx)
        {
            if (pbx == null)
            {
                return new DefaultColumn<PBX>().GetDefaultValue(nameof(PBX.RegistrationPeriod));
            }
            return pbx.RegistrationPeriod.ToString();
        }

        public static string GetCommsPbxRegistrationDelay(PBX pbx)
        {
            if (pbx == null)
            {
                return new DefaultColumn<PBX>().GetDefaultValue(nameof(PBX.RegistrationDelay));
            }
            return pbx.RegistrationDelay.ToString();
        }

        public static string GetCommsPbxRegistrationTimeout(PBX pbx)
        {
            if (pbx == null)
            {
                return new DefaultColumn<PBX>().GetDefaultValue(nameof(PBX.RegistrationTimeout));
            }
            return pbx.RegistrationTimeout.ToString();
        }
    }
}
