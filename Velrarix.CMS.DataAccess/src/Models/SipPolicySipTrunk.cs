/*
 * Defines a named SIP trunk policy with a type, call type, keep-alive flag and protocol. The
 * SipTrunk rows that refer to it do so through their SipTrunkPolicy navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Names the table explicitly because SipPolicy_SipTrunk contains an underscore that the class
    /// name lacks.
    /// </summary>
    [Table("SipPolicy_SipTrunk")]
    public class SipPolicySipTrunk
    {
        public SipPolicySipTrunk()
        {
            SipTrunk = new HashSet<SipTrunk>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public byte Type { get; set; }
        public byte SipTrunkCallType { get; set; }
        public bool SipKeepAlive { get; set; }
        public int SipTrunkProtocol { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("SipTrunkPolicy")]
        public virtual ICollection<SipTrunk> SipTrunk { get; set; }
    }
}
