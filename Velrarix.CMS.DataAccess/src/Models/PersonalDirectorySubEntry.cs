using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// One address of a personal directory entry.
    /// </summary>
    public class PersonalDirectorySubEntry
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("PersonalDirectoryID")]
        public int PersonalDirectoryId { get; set; }

        [ForeignKey("PersonalDirectoryId")]
        [InverseProperty("PersonalDirectorySubEntry")]
        public virtual PersonalDirectory PersonalDirectory { get; set; }
    }
}
