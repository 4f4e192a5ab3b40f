/*
 * Turns a media RTP SIP policy into comms tags whose names and set depend on the device type. The
 * constructor loads the policy by id, or through the device defaults when the id is null, and
 * keeps the factory and device id for later. Build picks a branch per device type: ID808 and ICB
 * share UI_ tag names, the three intercom types use CT_ names and the intercom codec field, and
 * IG330 uses unprefixed names. Only the ICB branch does a further load at Build time, reading the
 * cloud base server to pick firmware-dependent values.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class MediaRtpSipContributor : IContributor
    {
        /// <summary>
        /// Used only by the ICB branch, as the key for loading the cloud base server.
        /// </summary>
        private int _deviceId;
        private DeviceType _deviceType;
        private MediaRtpSip _mediaPolicy;
        /// <summary>
        /// Kept only so the ICB branch of Build can load the cloud base server when it runs.
        /// </summary>
        private BusinessProcessFactory _factory;

        /// <summary>
        /// Note, mediaPolicyid not being specified indicates it is using the default DevicePolicy
        /// </summary>
        public MediaRtpSipContributor(BusinessProcessFactory factory, int? mediaPolicyId, DeviceType deviceType, int deviceId)
        {
            if (mediaPolicyId.HasValue)
            {
                _mediaPolicy = factory.DevicePolicies.LoadMediaRtpSip(mediaPolicyId.Value);
            }
            else
            {
                DeviceDefaultsModel deviceDefaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _mediaPolicy = factory.DevicePolicies.LoadMediaRtpSip(deviceDefaults.MediaRtpSipId);
            }
            _deviceId = deviceId;
            _deviceType = deviceType;
            _factory = factory;
        }
        public void Build(ContributorBuilderDelegate builder)
        {
            switch(_deviceType)
            {
                // ID808 sends eight tags, and its UDP flag goes through ToOnOffBool directly, with
                // no firmware check.
                case DeviceType.ID808:
                    builder.Invoke("UI_RTP_TTL_VALUE", _mediaPolicy.TimeToLive.ToString());
                    builder.Invoke("UI_RTP_DSCP_VALUE", _mediaPolicy.RtpDscp.ToString());
                    builder.Invoke("UI_RTCP_DSCP_VALUE", _mediaPolicy.RtcpDscp.ToString());
                    builder.Invoke("MTFIF_SIP_OG_CODEC_PREF", _mediaPolicy.PreferredCodec.GetString());
                    builder.Invoke("ARIA_PREFERRED_CODEC", _mediaPolicy.PreferredAriaCodec.ConvertToString());
                    builder.Invoke("MTFIF_SIP_OG_SILENCE_SUPRESS", _mediaPolicy.VoiceActivityDetection.ToTrueFalseBool());
                    builder.Invoke("MTFIF_SIP_UDP_ENABLED", _mediaPolicy.UdpSipSignallingEnabled.ToOnOffBool());
                    builder.Invoke("MTFIF_SIP_DSCP_VALUE", _mediaPolicy.SipDscp.ToString());
                    break;

                case DeviceType.ICB:
                    // Loaded on every Build using the device id, because both the UDP value and
                    // the codec tags below depend on this server.
                    CloudBaseServer cloudBase = _factory.CloudBaseServers.LoadServer(_deviceId);
                    builder.Invoke("UI_RTP_TTL_VALUE", _mediaPolicy.TimeToLive.ToString());
                    builder.Invoke("UI_RTP_DSCP_VALUE", _mediaPolicy.RtpDscp.ToString());
                    builder.Invoke("UI_RTCP_DSCP_VALUE", _mediaPolicy.RtcpDscp.ToString());
                    builder.Invoke("MTFIF_SIP_OG_CODEC_PREF", _mediaPolicy.PreferredCodec.GetString());
                    builder.Invoke("ARIA_PREFERRED_CODEC", _mediaPolicy.PreferredAriaCodec.ConvertToString());
                    builder.Invoke("MTFIF_SIP_OG_SILENCE_SUPRESS", _mediaPolicy.VoiceActivityDetection.ToTrueFalseBool());
                    // Unlike the ID808 branch, the UDP signalling value is passed together with
                    // the server to FirmwareCompatability, which decides its comms form.
                    builder.Invoke("MTFIF_SIP_UDP_ENABLED", FirmwareCompatability.GetUdpSipSignallingEnabledCommsValue(_mediaPolicy.UdpSipSignallingEnabled, cloudBase));
                    builder.Invoke("MTFIF_SIP_DSCP_VALUE", _mediaPolicy.SipDscp.ToString());

                    // When the server qualifies, the codec and VAD go out under the CM_TC10_ tags.
                    // Otherwise only the codec is sent, under CM_RTP_CODEC, and the VAD setting is
                    // not sent at all.
                    if (FirmwareCompatability.CanSendAyreMediaSettingsToIcb(cloudBase))
                    {
                        builder.Invoke("CM_TC10_CODEC", _mediaPolicy.AyreCodec.GetString());
                        builder.Invoke("CM_TC10_VAD", _mediaPolicy.AyreVad.ToOnOffBool());
                    }
                    else
                    {
                        builder.Invoke("CM_RTP_CODEC", _mediaPolicy.AyreCodec.GetString());
                    }
                    break;

                // The three intercom types share one branch. They use CT_ names, send
                // PreferredIntercomCodec instead of PreferredCodec, and send neither the ARIA
                // codec nor the UDP flag, for six tags in all.
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    builder.Invoke("CT_RTP_TTL_VALUE", _mediaPolicy.TimeToLive.ToString());
                    builder.Invoke("CT_RTP_DSCP_VALUE", _mediaPolicy.RtpDscp.ToString());
                    builder.Invoke("CT_RTCP_DSCP_VALUE", _mediaPolicy.RtcpDscp.ToString());
                    builder.Invoke("MTFIF_SIP_OG_CODEC_PREF", _mediaPolicy.PreferredIntercomCodec.GetString());
                    builder.Invoke("MTFIF_SIP_OG_SILENCE_SUPRESS", _mediaPolicy.VoiceActivityDetection.ToTrueFalseBool());
                    builder.Invoke("MTFIF_SIP_DSCP_VALUE", _mediaPolicy.SipDscp.ToString());
                    break;

                // IG330 sends seven tags: the ID808 set without the ARIA codec, under unprefixed
                // RTP names.
                case DeviceType.IG330:
                    builder.Invoke("RTP_TTL_VALUE", _mediaPolicy.TimeToLive.ToString());
                    builder.Invoke("RTP_DSCP_VALUE", _mediaPolicy.RtpDscp.ToString());
                    builder.Invoke("RTCP_DSCP_VALUE", _mediaPolicy.RtcpDscp.ToString());
                    builder.Invoke("MTFIF_SIP_OG_CODEC_PREF", _mediaPolicy.PreferredCodec.GetString());
                    builder.Invoke("MTFIF_SIP_OG_SILENCE_SUPRESS", _mediaPolicy.VoiceActivityDetection.ToTrueFalseBool());
                    builder.Invoke("MTFIF_SIP_UDP_ENABLED", _mediaPolicy.UdpSipSignallingEnabled.ToOnOffBool());
                    builder.Invoke("MTFIF_SIP_DSCP_VALUE", _mediaPolicy.SipDscp.ToString());
                    break;

                // A device type not listed fails only when Build runs, because the constructor
                // accepts every type and has already loaded the policy.
                default:
                    throw new BadLogicException("Unexpected device type in RTP contributor");
            }
        }
    }
}
