/*
 * Entity Framework entity for a named SIP trunk policy stored in table SipPolicy_SipTrunk. Each
 * SipTrunk points back to one policy through SipTrunkPolicyId, and the SipTrunk collection lists
 * those trunks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SipPolicy_SipTrunk")]
    public class SipPolicySipTrunk
    {
        public SipPolicySipTrunk()
        {
            // The set starts empty so trunks can be added to a new policy right away.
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
