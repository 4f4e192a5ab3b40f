/*
 * Describes one SIP trunk from a PBX to a destination address and port, with an optional
 * destination PBX, a priority and a governing trunk policy. SipTrunkMappings rows use a trunk as
 * either their primary or their secondary trunk.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SipTrunk
    {
        /// <summary>
        /// Both mapping collections start empty so that a new trunk can gain mappings before any
        /// have been loaded.
        /// </summary>
        public SipTrunk()
        {
            SipTrunkMappingsPrimarySipTrunk = new HashSet<SipTrunkMappings>();
            SipTrunkMappingsSecondarySipTrunk = new HashSet<SipTrunkMappings>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(255)]
        public string DestinationAddress { get; set; }
        public int DestinationPort { get; set; }
        public int DestinationType { get; set; }
        public int PbxId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int Priority { get; set; }
        public int SipTrunkPolicyId { get; set; }
        public int? DestinationPbxId { get; set; }
        [Column("UseIP6Address")]
        public bool UseIp6address { get; set; }
        [StringLength(50)]
        public string Label { get; set; }

        /// <summary>
        /// Two navigations here reach Pbx, so each one names its inverse collection on Pbx; without
        /// that, EF could not tell which foreign key belongs to which collection. DestinationPbxId
        /// is nullable, so this link is optional.
        /// </summary>
        [ForeignKey(nameof(DestinationPbxId))]
        [InverseProperty("SipTrunkDestinationPbx")]
        public virtual Pbx DestinationPbx { get; set; }
        [ForeignKey(nameof(PbxId))]
        [InverseProperty("SipTrunkPbx")]
        public virtual Pbx Pbx { get; set; }
        [ForeignKey(nameof(SipTrunkPolicyId))]
        [InverseProperty("SipTrunk")]
        public virtual SipPolicySipTrunk SipTrunkPolicy { get; set; }
        [InverseProperty("PrimarySipTrunk")]
        public virtual ICollection<SipTrunkMappings> SipTrunkMappingsPrimarySipTrunk { get; set; }
        [InverseProperty("SecondarySipTrunk")]
        public virtual ICollection<SipTrunkMappings> SipTrunkMappingsSecondarySipTrunk { get; set; }
    }
}
