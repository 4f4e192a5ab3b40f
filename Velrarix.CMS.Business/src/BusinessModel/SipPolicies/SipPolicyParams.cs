namespace Velrarix.CMS.BusinessModel.SipPolicies
{
    /// <summary>
    /// Settings of a media RTP SIP policy.
    /// </summary>
    public class MediaRtpSipPolicyParams
    {
        public string Name;
        public readonly AudioCodecType PreferredCodec;
        public readonly bool BypassMedia;
        public readonly byte RtpDscpValue;
        public readonly bool UdpSipSignallingEnabled;
        public readonly TransportProtocol SipSignallingProtocol;
        public readonly byte SipSignallingDscpValue;

        public MediaRtpSipPolicyParams(string name, AudioCodecType preferredCodec, bool bypassMedia, byte rtpDscpValue,
            bool udpSipSignallingEnabled, TransportProtocol sipSignallingProtocol, byte sipSignallingDscpValue)
        {
            Name = name;
            PreferredCodec = preferredCodec;
            BypassMedia = bypassMedia;
            RtpDscpValue = rtpDscpValue;
            UdpSipSignallingEnabled = udpSipSignallingEnabled;
            SipSignallingProtocol = sipSignallingProtocol;
            SipSignallingDscpValue = sipSignallingDscpValue;
        }
    }

    /// <summary>
    /// Settings of a SIP trunk policy. The name is filled in by the domain when the policy is
    /// created.
    /// </summary>
    public class SipTrunkPolicyParams
    {
        public string Name { get; set; }
        public SipPolicyType PolicyType { get; }
        public bool KeepAlive { get; }
        public byte CallType { get; }
        public TransportProtocol Protocol { get; }

        public SipTrunkPolicyParams(SipPolicyType policyType, bool keepAlive, byte callType, TransportProtocol protocol)
        {
            PolicyType = policyType;
            KeepAlive = keepAlive;
            CallType = callType;
            Protocol = protocol;
        }
    }
}
