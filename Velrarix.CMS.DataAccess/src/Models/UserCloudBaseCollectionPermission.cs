/*
 * Maps a join row that grants one integer-coded Permission to a User on a CloudBaseCollection. The
 * composite key of UserId and CloudBaseCollectionId allows at most one row per pair, and both
 * foreign keys are required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserCloudBaseCollectionPermission
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("CloudBaseCollectionID")]
        public int CloudBaseCollectionId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("UserCloudBaseCollectionPermission")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; } = null!;
        [ForeignKey("UserId")]
        [InverseProperty("UserCloudBaseCollectionPermission")]
        public virtual User User { get; set; } = null!;
    }
}
