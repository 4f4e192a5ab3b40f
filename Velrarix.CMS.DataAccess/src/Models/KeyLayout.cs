/*
 * Names a key layout and collects two things: the key entries placed in it, and the
 * SystemPreferences rows that choose it as their default through DefaultKeyLayoutNavigation. The
 * constructor starts both collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class KeyLayout
    {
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

        /// <summary>
        /// This collection pairs with KeyEntry.KeyLayout, so it fills from entries whose
        /// KeyLayoutId equals this Id.
        /// </summary>
        [InverseProperty("KeyLayout")]
        public virtual ICollection<KeyEntry> KeyEntry { get; set; }
        [InverseProperty(nameof(Models.SystemPreferences.DefaultKeyLayoutNavigation))]
        public virtual ICollection<SystemPreferences> SystemPreferences { get; set; }
    }
}
