namespace Velrarix.CMS.BusinessModel.DeviceChannels
{
    /// <summary>
    /// Everything needed to create or update one iG330 channel: the channel group settings and,
    /// when the channel has them, its SB-RTP and digital trunk settings (null when not used).
    /// </summary>
    public class IG330ChannelParameters
    {
        public int DeviceId { get; set; }
        public int ChannelNumber { get; set; }
        public DeviceChannelGroupParameters ChannelGroupParams { get; set; }
        public SbRtpChannelParams SbRtpChannelParams { get; set; }
        public DigitalChannelParams DigitalChannelParams { get; set; }
    }

    /// <summary>
    /// Settings of a device channel group. A group either carries a voice service, or is reserved
    /// for DMVS (dynamic calls, or 534N intercom calls over a region link). -1 stands for "no voice
    /// service" and "no region link".
    /// </summary>
    public class DeviceChannelGroupParameters
    {
        public const int NoVoiceService = -1;
        public const int NoRegionLink = -1;

        public readonly int VoiceServiceId;
        public readonly eMixerMode MixerMode;
        public readonly bool ReservedForDMVS;
        public readonly int RegionLinkId;

        private DeviceChannelGroupParameters(int voiceServiceId, eMixerMode mixerMode, bool reservedForDMVS, int regionLinkId)
        {
            VoiceServiceId = voiceServiceId;
            MixerMode = mixerMode;
            ReservedForDMVS = reservedForDMVS;
            RegionLinkId = regionLinkId;
        }

        public static DeviceChannelGroupParameters CreateParamsForVoiceService(int voiceServiceId, eMixerMode mixerMode)
        {
            return new DeviceChannelGroupParameters(voiceServiceId, mixerMode, false, NoRegionLink);
        }

        public static DeviceChannelGroupParameters CreateParamsForDynamicCalls()
        {
            return new DeviceChannelGroupParameters(NoVoiceService, default(eMixerMode), true, NoRegionLink);
        }

        public static DeviceChannelGroupParameters CreateParamsFor534NIntercomCalls(int regionLinkId)
        {
            return new DeviceChannelGroupParameters(NoVoiceService, default(eMixerMode), true, regionLinkId);
        }
    }

    /// <summary>
    /// Digital trunk settings of a channel. RowVersion is null for a channel not yet stored; a
    /// custom CAS signalling id of null means the standard signalling of the mode.
    /// </summary>
    public class DigitalChannelParams
    {
        public readonly byte[] RowVersion;
        public readonly string CircuitReference;
        public readonly eRingMode RingMode;
        public readonly int RxGain;
        public readonly int TxGain;
        public readonly eCAS_SignallingMode CasSignallingMode;
        public readonly int? CustomCasSignallingId;

        public DigitalChannelParams(byte[] rowVersion, string circuitReference, eRingMode ringMode, int rxGain, int txGain,
            eCAS_SignallingMode casSignallingMode, int? customCasSignallingId)
        {
            RowVersion = rowVersion;
            CircuitReference = circuitReference;
            RingMode = ringMode;
            RxGain = rxGain;
            TxGain = txGain;
            CasSignallingMode = casSignallingMode;
            CustomCasSignallingId = customCasSignallingId;
        }
    }

    /// <summary>
    /// SB-RTP settings of a channel. RowVersion is null for a channel not yet stored.
    /// </summary>
    public class SbRtpChannelParams
    {
        public readonly byte[] RowVersion;
        public readonly int SbRtpMediaId;
        public readonly bool EnableTx;

        public SbRtpChannelParams(byte[] rowVersion, int sbRtpMediaId, bool enableTx)
        {
            RowVersion = rowVersion;
            SbRtpMediaId = sbRtpMediaId;
            EnableTx = enableTx;
        }
    }
}
