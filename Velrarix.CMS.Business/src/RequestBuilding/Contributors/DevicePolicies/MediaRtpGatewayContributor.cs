/*
 * Turns a media RTP gateway policy into comms tag/value pairs for a device request. The
 * constructor loads the policy straight away, by the given id or, when the id is null, by the id
 * held in the device defaults, so loading happens at construction rather than in Build. Build
 * pushes ten fixed tags through the builder delegate. It then hands off to a
 * ResetGatewayContributor built from the same transmit codec, which may append a reset tag.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class MediaRtpGatewayContributor : IContributor
    {
        private MediaRtpGateway _mediaPolicy;
        private IContributor _resetGatewayContributor;

        /// <summary>
        /// Note, mediaPolicyid not being specified indicates it is using the default DevicePolicy
        /// </summary>
        public MediaRtpGatewayContributor(BusinessProcessFactory factory, int? mediaPolicyId)
        {
            if (mediaPolicyId.HasValue)
            {
                _mediaPolicy = factory.DevicePolicies.LoadMediaRtpGateway(mediaPolicyId.Value);
            }
            else
            {
                DeviceDefaultsModel deviceDefaults = factory.DeviceDefaults.LoadDeviceDefaults();
                _mediaPolicy = factory.DevicePolicies.LoadMediaRtpGateway(deviceDefaults.MediaRtpGatewayId);
            }
            // Created only after the policy is loaded, because it needs the transmit codec to
            // decide whether a reset instruction is required.
            _resetGatewayContributor = new ResetGatewayContributor(_mediaPolicy.TransmitAudioCodec);
        }
        public void Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke("TTL_WAN_VALUE", _mediaPolicy.TimeToLive.ToString());
            builder.Invoke("DSCP_RTP_WAN_VALUE", _mediaPolicy.RtpDscp.ToString());
            builder.Invoke("DSCP_RTCP_WAN_VALUE", _mediaPolicy.RtcpDscp.ToString());
            // The packet size is not read straight from the policy:
            // MediaRtpGateway.GetAudioPacketSizeForDevice derives it from both the codec and the
            // stored size.
            builder.Invoke("AUDIO_PACKET_SIZE", MediaRtpGateway.GetAudioPacketSizeForDevice(_mediaPolicy.TransmitAudioCodec, _mediaPolicy.AudioPacketSize));
            builder.Invoke("CODING_MODE", _mediaPolicy.TransmitAudioCodec.GetString());
            builder.Invoke("JITTER_BUFFER_SIZE", _mediaPolicy.JitterBufferSize.GetString());
            builder.Invoke("KEEP_ALIVE_INTERVAL", _mediaPolicy.KeepAlive.GetString());
            // The bool goes through an explicit cast to OnOffBool and then to string, so the
            // device gets OnOffBool's text form rather than bool.ToString().
            builder.Invoke("AUDIO_VAD", (string)(OnOffBool)_mediaPolicy.VoiceActivityDetection);
            builder.Invoke("RX_WAN_SQUELCH", (string)(OnOffBool)_mediaPolicy.ReceiveWanSquelch);
            builder.Invoke("WAN_RECOVERY_PERIOD", _mediaPolicy.WanRecoveryPeriod.ToString());

            // Runs last, so any reset tag follows the coding-mode tag in the request.
            _resetGatewayContributor.Build(builder);
        }
    }
}
