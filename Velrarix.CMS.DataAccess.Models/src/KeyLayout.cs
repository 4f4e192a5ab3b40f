/*
 * Maps a named key layout that key entries and system preference rows refer to by id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class KeyLayout
    {
        /// <summary>
        /// Both collections start empty, so a new layout can collect entries before it is saved.
        /// </summary>
        public KeyLayout()
        {
            KeyEntry = new HashSet<KeyEntry>();
            SystemPreferences = new HashSet<SystemPreferences>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("KeyLayout")]
        public virtual ICollection<KeyEntry> KeyEntry { get; set; }
        /// <summary>
        /// Matches DefaultKeyLayoutNavigation on SystemPreferences, so this lists the preference
        /// rows that use this layout as their default.
        /// </summary>
        [InverseProperty("DefaultKeyLayoutNavigation")]
        public virtual ICollection<SystemPreferences> SystemPreferences { get; set; }
    }
}
