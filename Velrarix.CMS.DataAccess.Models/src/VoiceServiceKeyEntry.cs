/*
 * Maps a row linking a key entry to a voice service, with navigation properties to both ends
 * resolved through the two foreign-key ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VoiceServiceKeyEntry
    {
        /// <summary>
        /// Only this id is marked as key, so a key entry can appear in at most one such row.
        /// </summary>
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("VoiceServiceKeyEntry")]
        public virtual KeyEntry KeyEntry { get; set; }
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("VoiceServiceKeyEntry")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
