/*
 * Stores one permission number for a group on a cloud base collection, with Group and
 * CloudBaseCollection navigations matching the two key columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class GroupCloudBaseCollectionPermission
    {
        /// <summary>
        /// Both GroupId and CloudBaseCollectionId carry [Key], so together they form the key: a
        /// group has at most one permission row per collection, and a duplicate pair cannot be
        /// inserted.
        /// </summary>
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("CloudBaseCollectionID")]
        public int CloudBaseCollectionId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("GroupCloudBaseCollectionPermission")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; }
        [ForeignKey("GroupId")]
        [InverseProperty("GroupCloudBaseCollectionPermission")]
        public virtual Group Group { get; set; }
    }
}
