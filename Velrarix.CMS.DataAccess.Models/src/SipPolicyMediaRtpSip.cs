/*
 * Entity Framework entity for a named media, RTP and SIP policy stored in table
 * SipPolicy_MediaRtpSip. It holds codec, DSCP and SIP signalling settings, and PBX rows point to
 * it through their MediaRtpSip navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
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
        /// <summary>
        /// The property is nullable in C# but marked [Required], so the column is NOT NULL and the
        /// value must be true or false by the time the row is saved. BypassMedia follows the same
        /// rule.
        /// </summary>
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
