/*
 * Maps a region and sub voice service to a required primary SIP trunk and an optional secondary
 * one, together with ring group, connection mode and signalling mode settings.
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
        /// Nullable, so a mapping can have no secondary trunk, while the non-nullable
        /// PrimarySipTrunkId makes the primary trunk required.
        /// </summary>
        [Column("SecondarySipTrunkID")]
        public int? SecondarySipTrunkId { get; set; }
        public int SipTrunkRingGroup { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int SipTrunkConnectionMode { get; set; }
        public int MrdSipSignallingMode { get; set; }

        /// <summary>
        /// Both trunk links target SipTrunk, so InverseProperty ties each one to its own collection
        /// there and keeps the two relationships apart.
        /// </summary>
        [ForeignKey(nameof(PrimarySipTrunkId))]
        [InverseProperty(nameof(SipTrunk.SipTrunkMappingsPrimarySipTrunk))]
        public virtual SipTrunk PrimarySipTrunk { get; set; }
        [ForeignKey(nameof(RegionId))]
        [InverseProperty(nameof(Models.Region.SipTrunkMappings))]
        public virtual Region Region { get; set; }
        [ForeignKey(nameof(SecondarySipTrunkId))]
        [InverseProperty(nameof(SipTrunk.SipTrunkMappingsSecondarySipTrunk))]
        public virtual SipTrunk SecondarySipTrunk { get; set; }
        [ForeignKey(nameof(SubVoiceServiceId))]
        [InverseProperty(nameof(Models.SubVoiceService.SipTrunkMappings))]
        public virtual SubVoiceService SubVoiceService { get; set; }
    }
}
