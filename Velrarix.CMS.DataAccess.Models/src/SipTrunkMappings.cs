/*
 * Entity Framework entity that assigns, for one region and sub voice service, a required primary
 * SIP trunk and an optional secondary one. Ring group, connection mode and MRD signalling mode are
 * stored as integer codes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SipTrunkMappings
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("RegionID")]
        public int RegionId { get; set; }
        [Column("SubVoiceServiceID")]
        public int SubVoiceServiceId { get; set; }
        [Column("PrimarySipTrunkID")]
        public int PrimarySipTrunkId { get; set; }
        /// <summary>
        /// This key is nullable, so a mapping may have no secondary trunk. Both trunk links point
        /// at SipTrunk and are told apart by their InverseProperty names.
        /// </summary>
        [Column("SecondarySipTrunkID")]
        public int? SecondarySipTrunkId { get; set; }
        public int SipTrunkRingGroup { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int SipTrunkConnectionMode { get; set; }
        public int MrdSipSignallingMode { get; set; }

        [ForeignKey("PrimarySipTrunkId")]
        [InverseProperty("SipTrunkMappingsPrimarySipTrunk")]
        public virtual SipTrunk PrimarySipTrunk { get; set; }
        [ForeignKey("RegionId")]
        [InverseProperty("SipTrunkMappings")]
        public virtual Region Region { get; set; }
        [ForeignKey("SecondarySipTrunkId")]
        [InverseProperty("SipTrunkMappingsSecondarySipTrunk")]
        public virtual SipTrunk SecondarySipTrunk { get; set; }
        [ForeignKey("SubVoiceServiceId")]
        [InverseProperty("SipTrunkMappings")]
        public virtual SubVoiceService SubVoiceService { get; set; }
    }
}
