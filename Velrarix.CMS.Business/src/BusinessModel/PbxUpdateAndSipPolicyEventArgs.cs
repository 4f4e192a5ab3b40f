/*
 * Event data for PBX changes and for SIP policy changes; each type carries readonly IDs set in its
 * constructor.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class PbxUpdateEventArgs : EventArgs
    {
        public readonly int PbxId;
        public readonly PBXType PbxType;
        public readonly bool IP6Update;

        /// <summary>
        /// ip6Update defaults to false, so callers that omit it produce IP6Update false.
        /// </summary>
        public PbxUpdateEventArgs(int pbxId, PBXType pbxType, bool ip6Update = false)
        {
            this.PbxId = pbxId;
            this.PbxType = pbxType;
            this.IP6Update = ip6Update;
        }
    }

    public class SipPolicies_SipTrunkEventArgs : EventArgs
    {
        public readonly int SipTrunkPolicyId;

        public SipPolicies_SipTrunkEventArgs(int sipTrunkPolicyId)
        {
            this.SipTrunkPolicyId = sipTrunkPolicyId;
        }
    }

    public class SipPolicies_MediaRtpSipEventArgs : EventArgs
    {
        public readonly int MediaRtpSipPolicyId;

        public SipPolicies_MediaRtpSipEventArgs(int mediaRtpSipPolicyId)
        {
            this.MediaRtpSipPolicyId = mediaRtpSipPolicyId;
        }
    }

    public class SipPolicies_PbxSipSignallingProtocolEventArgs : EventArgs
    {
        /// <summary>
        /// Identified by a media RTP SIP policy ID and paired with the UseUdp flag, which has a
        /// private setter rather than being a readonly field.
        /// </summary>
        public readonly int MediaRtpSipPolicyId;
        public bool UseUdp { get; private set; }

        public SipPolicies_PbxSipSignallingProtocolEventArgs(int mediaRtpSipPolicyId, bool useUdp)
        {
            this.MediaRtpSipPolicyId = mediaRtpSipPolicyId;
            this.UseUdp = useUdp;
        }
    }
}
