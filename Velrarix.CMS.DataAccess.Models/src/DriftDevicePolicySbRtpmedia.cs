/*
 * Entity for a named Sb RTP media policy. It holds an RTP payload code, TTL and DSCP, bandwidth
 * and packet size, VAD, loss and slip tolerances, an iSeries compatibility code, and inactivity
 * and RTCP keep-alive settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicySbRtpmedia
    {
        [Column("SbRTPMediaId")]
        public int SbRtpmediaId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Column("RTPPayloadCode")]
        public int RtppayloadCode { get; set; }
        /// <summary>
        /// TimeToLive and DSCP are bytes, so each holds 0 to 255.
        /// </summary>
        public byte TimeToLive { get; set; }
        [Column("DSCPValue")]
        public byte Dscpvalue { get; set; }
        public int Bandwidth { get; set; }
        public int PacketSize { get; set; }
        public bool VoiceActivityDetection { get; set; }
        /// <summary>
        /// The '(%)' in these column names marks the values as percentages stored as plain ints.
        /// The Column strings must keep the parentheses and percent sign.
        /// </summary>
        [Column("LostPacketTolerance(%)")]
        public int LostPacketTolerance { get; set; }
        [Column("SampleSlipTolerance(%)")]
        public int SampleSlipTolerance { get; set; }
        [Column("iSeriesCompatibility")]
        public int ISeriesCompatibility { get; set; }
        /// <summary>
        /// SbRtpinactivityTimeout is a plain int, and no unit is given in its column name.
        /// </summary>
        [Column("SbRTPInactivityTimeout")]
        public int SbRtpinactivityTimeout { get; set; }
        [Column("RTCPKeepAlive")]
        public bool RtcpkeepAlive { get; set; }
    }
}
