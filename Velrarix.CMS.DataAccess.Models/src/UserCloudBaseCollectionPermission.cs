/*
 * Join entity that grants a user an integer permission on a CloudBaseCollection. Both UserId and
 * CloudBaseCollectionId are marked as key columns, so the pair identifies one permission row.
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
        public byte[] Rv { get; set; }

        /// <summary>
        /// Both foreign keys are non-nullable ints, so each row needs an existing user and an
        /// existing collection.
        /// </summary>
        [ForeignKey(nameof(CloudBaseCollectionId))]
        [InverseProperty("UserCloudBaseCollectionPermission")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; }
        [ForeignKey(nameof(UserId))]
        [InverseProperty("UserCloudBaseCollectionPermission")]
        public virtual User User { get; set; }
    }
}
