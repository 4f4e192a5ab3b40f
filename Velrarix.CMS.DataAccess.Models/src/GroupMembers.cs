/*
 * Links users to groups as join rows with no data of their own; the GroupId and UserId pair is the
 * key, so adding the same user to the same group twice violates it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class GroupMembers
    {
        [Key]
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }

        [ForeignKey("GroupId")]
        [InverseProperty("GroupMembers")]
        public virtual Group Group { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("GroupMembers")]
        public virtual User User { get; set; }
    }
}
