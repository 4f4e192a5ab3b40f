/*
 * Defines a named RTP/SIP media policy: preferred codec, DSCP values for RTP and SIP signalling,
 * signalling protocol and media bypass. The Pbx rows that use it point to it through their
 * MediaRtpSip navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Maps to the table SipPolicy_MediaRtpSip rather than to the name the class would give by
    /// default.
    /// </summary>
    [Table("SipPolicy_MediaRtpSip")]
    public class SipPolicyMediaRtpSip
    {
        public SipPolicyMediaRtpSip()
        {
            Pbx = new HashSet<Pbx>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int PreferredCodec { get; set; }
        public byte RtpDscpValue { get; set; }
        [Required]
        public bool? UdpSipSignallingEnabled { get; set; }
        public int SipSignallingProtocol { get; set; }
        public byte SipSignallingDscpValue { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        public bool? BypassMedia { get; set; }

        [InverseProperty("MediaRtpSip")]
        public virtual ICollection<Pbx> Pbx { get; set; }
    }
}
