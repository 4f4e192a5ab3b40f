/*
 * Speaker-specific options for a key entry (latching, paging and auto-answer flags), plus the
 * groups and associated keys listed against it. It shares its key with KeyEntry, so each key entry
 * has at most one speaker row.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeakerKey
    {
        public SpeakerKey()
        {
            SpeakerGroup = new HashSet<SpeakerGroup>();
            SpeakerKeyAssociatedKey = new HashSet<SpeakerKeyAssociatedKey>();
        }

        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        public bool LatchingEnabled { get; set; }
        public bool AllowPaging { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        public bool AutoAnswer { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("SpeakerKey")]
        public virtual KeyEntry KeyEntry { get; set; } = null!;
        /// <summary>
        /// Matched to SpeakerGroup.KeyEntry, which is typed as SpeakerKey despite its name.
        /// </summary>
        [InverseProperty("KeyEntry")]
        public virtual ICollection<SpeakerGroup> SpeakerGroup { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual ICollection<SpeakerKeyAssociatedKey> SpeakerKeyAssociatedKey { get; set; }
    }
}
