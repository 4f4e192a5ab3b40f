/*
 * Entity for a named call-server RTP media and SIP policy. It holds codec, DSCP and SIP signalling
 * settings as plain columns and has no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftCallServerPolicyRtpmediaSip
    {
        /// <summary>
        /// The database column name contains '&amp;', which a C# identifier cannot hold. The Column
        /// string must stay exactly as the table spells it.
        /// </summary>
        [Column("RTPMedia&SIPId")]
        public int RtpmediaSipid { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int PreferredCodec { get; set; }
        /// <summary>
        /// Both DSCP values are stored as byte, so each can hold 0 to 255.
        /// </summary>
        [Column("RTPDSCP")]
        public byte Rtpdscp { get; set; }
        [Column("AllowUDPSIPSignalling")]
        public bool AllowUdpsipsignalling { get; set; }
        [Column("SIPSignallingProtocol")]
        public int SipsignallingProtocol { get; set; }
        [Column("SIPSignallingDSCP")]
        public byte SipsignallingDscp { get; set; }
    }
}
