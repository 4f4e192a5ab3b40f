/*
 * Entity for a named gateway RTP media policy. It holds TTL and DSCP bytes, a codec and packet
 * size pair both generally and for iG330, and jitter, keep-alive, VAD, squelch and WAN recovery
 * settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyGatewayRtpmedia
    {
        [Column("GatewayRTPMediaId")]
        public int GatewayRtpmediaId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// TimeToLive and both DSCP values are bytes, so each holds 0 to 255.
        /// </summary>
        public byte TimeToLive { get; set; }
        [Column("DSCPValue")]
        public byte Dscpvalue { get; set; }
        [Column("RTCPDSCPValue")]
        public byte Rtcpdscpvalue { get; set; }
        public int TxAudioCodec { get; set; }
        public int PacketSize { get; set; }
        [Column("iG330TxAudioCodec")]
        public int IG330txAudioCodec { get; set; }
        [Column("iG330PacketSize")]
        public int IG330packetSize { get; set; }
        public int JitterBufferSizeOffset { get; set; }
        public int KeepAliveInterval { get; set; }
        public bool VoiceActivityDetection { get; set; }
        [Column("RxWANSquelch")]
        public bool RxWansquelch { get; set; }
        /// <summary>
        /// The unit lives in the database column name, 'WANRecoveryPeriod(seconds)'. The property
        /// keeps only the word Seconds, and the Column string must not lose the parentheses.
        /// </summary>
        [Column("WANRecoveryPeriod(seconds)")]
        public int WanrecoveryPeriodSeconds { get; set; }
    }
}
