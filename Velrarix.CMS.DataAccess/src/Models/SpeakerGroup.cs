/*
 * Records which groups a speaker key belongs to; the pair of KeyEntryId and Group identifies a
 * row, so a key cannot be in the same group twice.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeakerGroup
    {
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Key]
        public int Group { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("SpeakerGroup")]
        public virtual SpeakerKey KeyEntry { get; set; } = null!;
    }
}
