/*
 * Entity Framework entity for one SIP trunk from a PBX, with a destination given by address, port
 * and type and, optionally, by another PBX, under one SIP trunk policy. SipTrunkMappings rows use
 * it as their primary or secondary trunk.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SipTrunk
    {
        public SipTrunk()
        {
            SipTrunkMappingsPrimarySipTrunk = new HashSet<SipTrunkMappings>();
            SipTrunkMappingsSecondarySipTrunk = new HashSet<SipTrunkMappings>();
        }

        /// <summary>
        /// There is no Column attribute, so the key column is named Id rather than the ID used by
        /// most entities here.
        /// </summary>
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
        /// <summary>
        /// This key is nullable, so a trunk may have no destination PBX, whereas PbxId is required.
        /// </summary>
        public int? DestinationPbxId { get; set; }
        [Column("UseIP6Address")]
        public bool UseIp6address { get; set; }
        [StringLength(50)]
        public string Label { get; set; }

        /// <summary>
        /// Two foreign keys lead to Pbx, so InverseProperty pairs each one with its own collection
        /// on Pbx. The two mapping collections below are kept apart the same way.
        /// </summary>
        [ForeignKey("DestinationPbxId")]
        [InverseProperty("SipTrunkDestinationPbx")]
        public virtual Pbx DestinationPbx { get; set; }
        [ForeignKey("PbxId")]
        [InverseProperty("SipTrunkPbx")]
        public virtual Pbx Pbx { get; set; }
        [ForeignKey("SipTrunkPolicyId")]
        [InverseProperty("SipTrunk")]
        public virtual SipPolicySipTrunk SipTrunkPolicy { get; set; }
        [InverseProperty("PrimarySipTrunk")]
        public virtual ICollection<SipTrunkMappings> SipTrunkMappingsPrimarySipTrunk { get; set; }
        [InverseProperty("SecondarySipTrunk")]
        public virtual ICollection<SipTrunkMappings> SipTrunkMappingsSecondarySipTrunk { get; set; }
    }
}
