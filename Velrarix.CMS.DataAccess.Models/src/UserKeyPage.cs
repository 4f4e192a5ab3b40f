/*
 * Links a user to a key page, keyed by both ids so each pair appears once. PageNumber is stored on
 * the link rather than on the page, so one page can carry different numbers for different users.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserKeyPage
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("KeyPageID")]
        public int KeyPageId { get; set; }
        public int PageNumber { get; set; }

        [ForeignKey("KeyPageId")]
        [InverseProperty("UserKeyPage")]
        public virtual KeyPage KeyPage { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("UserKeyPage")]
        public virtual User User { get; set; }
    }
}
