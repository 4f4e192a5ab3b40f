/*
 * For each speaker page, the key associated with a speaker key, with a priority and an automatic
 * level reduction value; KeyEntryId and SpeakerPage together identify a row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeakerKeyAssociatedKey
    {
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Key]
        public int SpeakerPage { get; set; }
        public int? AssociatedKey { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        public int Priority { get; set; }
        public int AutomaticLevelReduction { get; set; }

        /// <summary>
        /// The navigation carries the Navigation suffix because AssociatedKey already names the
        /// foreign key property; it is null when no key is associated.
        /// </summary>
        [ForeignKey("AssociatedKey")]
        [InverseProperty("SpeakerKeyAssociatedKey")]
        public virtual KeyEntry? AssociatedKeyNavigation { get; set; }
        [ForeignKey("KeyEntryId")]
        [InverseProperty("SpeakerKeyAssociatedKey")]
        public virtual SpeakerKey KeyEntry { get; set; } = null!;
    }
}
