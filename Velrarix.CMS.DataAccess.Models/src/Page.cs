/*
 * Maps a named page that belongs to a SipUser. Both PageNumber and UserId carry [Key], so the pair
 * identifies a row and the same page number can repeat across users.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Page
    {
        [Key]
        public short PageNumber { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        /// <summary>
        /// Holds up to 39 characters and may be null.
        /// </summary>
        [StringLength(39)]
        public string PageName { get; set; }
        public bool ReadOnly { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("Page")]
        public virtual SipUser User { get; set; }
    }
}
