using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// KeyEntryId is the key and also the foreign key to KeyEntry, so each key entry points at
    /// most at one personal directory entry.
    /// </summary>
    public class PersonalDirectoryKeyEntry
    {
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Column("PersonalDirectoryID")]
        public int PersonalDirectoryId { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("PersonalDirectoryKeyEntry")]
        public virtual KeyEntry KeyEntry { get; set; }
        [ForeignKey("PersonalDirectoryId")]
        [InverseProperty("PersonalDirectoryKeyEntry")]
        public virtual PersonalDirectory PersonalDirectory { get; set; }
    }
}
