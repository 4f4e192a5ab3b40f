/*
 * Turns an SB RTP media policy into comms tags for a device, with tag names and tag set chosen by
 * device type. The constructor loads the policy by id, or through the device defaults when the id
 * is null. Build then switches on the stored type: the first group of six types gets eight tags
 * with unprefixed or LAN names, ID808 and ICB get UI_ names, and intercoms get CT_ names. The UI_
 * and CT_ branches both end with BuildCommon, which adds two shared tags, but the first group does
 * not.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    /// <summary>
    /// SB RTP is not supported by the gateway policy
    /// </summary>
    internal class MediaSbRtpContributor : IContributor
    {
        private DeviceType _deviceType;
        private MediaSbRtp _sbRtpPolicy;

        /// <summary>
        /// Note, mediaPolicyid not being specified indicates it is using the default DevicePolicy
        /// </summary>
        public MediaSbRtpContributor(BusinessProcessFactory factory, int? mediaPolicyId, DeviceType deviceType)
        {
            if (mediaPolicyId.HasValue)
            {
                _sbRtpPolicy = factory.DevicePolicies.LoadMediaSbRtp(mediaPolicyId.Value);
            }
            else
            {
                DeviceDefaultsModel deviceDefaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _sbRtpPolicy = factory.DevicePolicies.LoadMediaSbRtp(deviceDefaults.MediaSbRtpId);
            }
            _deviceType = deviceType;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            switch (_deviceType)
            {
                // This group sends eight tags, including packet size, loss and slip tolerances,
                // VAD and version. It sends neither RTCP DSCP nor bandwidth, and it skips
                // BuildCommon.
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    builder.Invoke("RTP_PAYLOAD_CODE", _sbRtpPolicy.RtpPayloadCode.ToString());
                    builder.Invoke("DSCP_RTP_LAN_VALUE", _sbRtpPolicy.RtpDscp.ToString());
                    builder.Invoke("TTL_LAN_VALUE", _sbRtpPolicy.TimeToLive.ToString());
                    builder.Invoke("LOST_PACKET_TOLERANCE", _sbRtpPolicy.LostPacketTolerance.ToString());
                    builder.Invoke("SAMPLE_SLIP_TOLERANCE", _sbRtpPolicy.SampleSlipTolerance.ToString());
                    builder.Invoke("SBRTP_VAD", (string)(OnOffBool)_sbRtpPolicy.VoiceActivityDetection);
                    builder.Invoke("SBRTP_VERSION", _sbRtpPolicy.iSeriesCompatibility.GetString());
                    builder.Invoke("SBRTP_PACKET_SIZE", _sbRtpPolicy.PacketSize.ToString());
                    break;
                // ID808 and ICB send five UI_ tags, including the RTCP DSCP that the intercom
                // branch leaves out, then the two common tags, for seven in all.
                case DeviceType.ID808:
                case DeviceType.ICB:
                    builder.Invoke("UI_SBRTP_PAYLOAD_CODE", _sbRtpPolicy.RtpPayloadCode.ToString());
                    builder.Invoke("UI_SBRTP_DSCP_VALUE", _sbRtpPolicy.RtpDscp.ToString());
                    builder.Invoke("UI_SBRTCP_DSCP_VALUE", _sbRtpPolicy.RtcpDscp.ToString());
                    builder.Invoke("UI_SBRTP_TTL_VALUE", _sbRtpPolicy.TimeToLive.ToString());
                    builder.Invoke("UI_SBRTP_BANDWIDTH", _sbRtpPolicy.SbRtpBandwidth.GetString());

                    BuildCommon(builder);
                    break;
                // Intercoms send four CT_ tags with no RTCP DSCP, then the two common tags, for
                // six in all.
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    builder.Invoke("CT_SBRTP_PAYLOAD_CODE", _sbRtpPolicy.RtpPayloadCode.ToString());
                    builder.Invoke("CT_SBRTP_DSCP_VALUE", _sbRtpPolicy.RtpDscp.ToString());
                    builder.Invoke("CT_SBRTP_TTL_VALUE", _sbRtpPolicy.TimeToLive.ToString());
                    builder.Invoke("CT_SBRTP_BANDWIDTH", _sbRtpPolicy.SbRtpBandwidth.GetString());

                    BuildCommon(builder);
                    break;
                // Other types, such as IG330, fail only when Build runs, after the constructor has
                // already loaded the policy.
                default:
                    throw new BadLogicException("Unexpected device type in SbRTP contributor");
            }
        }

        /// <summary>
        /// Shared tail for the UI_ and CT_ branches. The two tag names are the same for both
        /// groups.
        /// </summary>
        private void BuildCommon(ContributorBuilderDelegate builder)
        {
            builder.Invoke("CM_DSP_SSBRTP_INACTIVE_LIFETIME", _sbRtpPolicy.SbRTPInactivityTimeout.ConvertToString()); //not contributed to gateway
            // Converted through TrueFalseBool, while SBRTP_VAD goes through OnOffBool, so the two
            // boolean tags do not share a conversion.
            builder.Invoke("CT_SB_RTCP_MUX", (string)(TrueFalseBool)_sbRtpPolicy.RTCPKeepAlive); //not contributed to gateway
        }
    }
}
