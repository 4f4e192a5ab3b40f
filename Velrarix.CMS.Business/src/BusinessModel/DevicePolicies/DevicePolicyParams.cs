namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Digital boost levels of a custom ID712 audio policy.
    /// </summary>
    public class CustomID712AudioParams
    {
        public readonly short SpeakerDigitalBoost;
        public readonly short GooseneckMicDigitalBoost;

        public CustomID712AudioParams(short speakerDigitalBoost, short gooseneckMicDigitalBoost)
        {
            SpeakerDigitalBoost = speakerDigitalBoost;
            GooseneckMicDigitalBoost = gooseneckMicDigitalBoost;
        }
    }

    /// <summary>
    /// Settings of a device recording policy. A warning tone volume of null is stored as the
    /// default level; a voice recorder address of null means none.
    /// </summary>
    public class DeviceRecordingParams
    {
        public readonly string Name;
        public readonly int? UserRecordingWarningToneVolume;
        public readonly int? TransmitRecordingWarningToneVolume;
        public readonly int? PrimaryVoiceRecorderAddressId;
        public readonly int PrimaryStartingPort;
        public readonly int? SecondaryVoiceRecorderAddressId;
        public readonly int SecondaryStartingPort;
        public readonly RecordingCodec Codec;
        public readonly RecordingCodec IntercomCodec;
        public readonly RecordingPacketSize PacketSize;
        public readonly bool Rtcp;
        public readonly bool Vad;

        public DeviceRecordingParams(string name, int? userRecordingWarningToneVolume, int? transmitRecordingWarningToneVolume,
            int? primaryVoiceRecorderAddressId, int primaryStartingPort, int? secondaryVoiceRecorderAddressId, int secondaryStartingPort,
            RecordingCodec codec, RecordingCodec intercomCodec, RecordingPacketSize packetSize, bool rtcp, bool vad)
        {
            Name = name;
            UserRecordingWarningToneVolume = userRecordingWarningToneVolume;
            TransmitRecordingWarningToneVolume = transmitRecordingWarningToneVolume;
            PrimaryVoiceRecorderAddressId = primaryVoiceRecorderAddressId;
            PrimaryStartingPort = primaryStartingPort;
            SecondaryVoiceRecorderAddressId = secondaryVoiceRecorderAddressId;
            SecondaryStartingPort = secondaryStartingPort;
            Codec = codec;
            IntercomCodec = intercomCodec;
            PacketSize = packetSize;
            Rtcp = rtcp;
            Vad = vad;
        }
    }

    /// <summary>
    /// Settings of a media RTP/SIP policy. Id and RowVersion are only set for an update.
    /// </summary>
    public class MediaRtpSipParams
    {
        public readonly string Name;
        public readonly byte TimeToLive;
        public readonly byte RtpDscp;
        public readonly byte RtcpDscp;
        public readonly bool Vad;
        public readonly CodecPreference CodecPreference;
        public readonly CodecPreference IntercomCodecPreference;
        public readonly AriaCodecPreference AriaCodecPreference;
        public readonly AyreCodec AyreCodec;
        public readonly bool AyreVad;
        public readonly bool UdpSipSignalling;
        public readonly byte SipDscp;
        public readonly int Id;
        public readonly string RowVersion;

        public MediaRtpSipParams(string name, byte timeToLive, byte rtpDscp, byte rtcpDscp, bool vad, CodecPreference codecPreference,
            CodecPreference intercomCodecPreference, AriaCodecPreference ariaCodecPreference, AyreCodec ayreCodec, bool ayreVad,
            bool udpSipSignalling, byte sipDscp)
            : this(name, timeToLive, rtpDscp, rtcpDscp, vad, codecPreference, intercomCodecPreference, ariaCodecPreference, ayreCodec,
                  ayreVad, udpSipSignalling, sipDscp, 0, null)
        {
        }

        public MediaRtpSipParams(string name, byte timeToLive, byte rtpDscp, byte rtcpDscp, bool vad, CodecPreference codecPreference,
            CodecPreference intercomCodecPreference, AriaCodecPreference ariaCodecPreference, AyreCodec ayreCodec, bool ayreVad,
            bool udpSipSignalling, byte sipDscp, int id, string rowVersion)
        {
            Name = name;
            TimeToLive = timeToLive;
            RtpDscp = rtpDscp;
            RtcpDscp = rtcpDscp;
            Vad = vad;
            CodecPreference = codecPreference;
            IntercomCodecPreference = intercomCodecPreference;
            AriaCodecPreference = ariaCodecPreference;
            AyreCodec = ayreCodec;
            AyreVad = ayreVad;
            UdpSipSignalling = udpSipSignalling;
            SipDscp = sipDscp;
            Id = id;
            RowVersion = rowVersion;
        }
    }

    /// <summary>
    /// Settings of a media SB-RTP policy.
    /// </summary>
    public class MediaSbRtpParams
    {
        public readonly string Name;
        public readonly int RtpPayloadCode;
        public readonly byte RtpDscp;
        public readonly byte RtcpDscp;
        public readonly byte Ttl;
        public readonly int LostPacketTolerance;
        public readonly int SampleSlipTolerance;
        public readonly bool Vad;
        public readonly SbRtpBandwidth Bandwidth;
        public readonly SbRTPVersion IseriesCompatibility;
        public readonly int PacketSize;
        public readonly SbRTPInactivityTimeout SbRTPInactivityTimeout;
        public readonly bool RTCPKeepAlive;

        public MediaSbRtpParams(string name, int rtpPayloadCode, byte rtpDscp, byte rtcpDscp, byte ttl, int lostPacketTolerance,
            int sampleSlipTolerance, bool vad, SbRtpBandwidth bandwidth, SbRTPVersion iseriesCompatibility, int packetSize,
            SbRTPInactivityTimeout sbRTPInactivityTimeout, bool rtcpKeepAlive)
        {
            Name = name;
            RtpPayloadCode = rtpPayloadCode;
            RtpDscp = rtpDscp;
            RtcpDscp = rtcpDscp;
            Ttl = ttl;
            LostPacketTolerance = lostPacketTolerance;
            SampleSlipTolerance = sampleSlipTolerance;
            Vad = vad;
            Bandwidth = bandwidth;
            IseriesCompatibility = iseriesCompatibility;
            PacketSize = packetSize;
            SbRTPInactivityTimeout = sbRTPInactivityTimeout;
            RTCPKeepAlive = rtcpKeepAlive;
        }
    }
}
