/*
 * Entity for a named device RTP media and SIP policy. Compared with
 * DriftCallServerPolicyRtpmediaSip, it adds TTL, RTCP DSCP, intercom codec, VAD and AYRE codec
 * settings, and it has no SIP signalling protocol column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyRtpmediaSip
    {
        /// <summary>
        /// This uses the same 'RTPMedia&amp;SIPId' column name as the call-server entity, but
        /// nothing in either class links the two.
        /// </summary>
        [Column("RTPMedia&SIPId")]
        public int RtpmediaSipid { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// TimeToLive and the three DSCP values are bytes, so each holds 0 to 255.
        /// </summary>
        public byte TimeToLive { get; set; }
        [Column("DSCPValue")]
        public byte Dscpvalue { get; set; }
        [Column("RTCPDSCPValue")]
        public byte Rtcpdscpvalue { get; set; }
        public int PreferredCodec { get; set; }
        public int PreferredIntercomCodec { get; set; }
        public bool VoiceActivityDetection { get; set; }
        [Column("AYRECodec")]
        public int Ayrecodec { get; set; }
        [Column("AYREVoiceActivityDetection")]
        public bool AyrevoiceActivityDetection { get; set; }
        [Column("AllowUDPSIPSignalling")]
        public bool AllowUdpsipsignalling { get; set; }
        [Column("SIPDSCPValue")]
        public byte Sipdscpvalue { get; set; }
    }
}
