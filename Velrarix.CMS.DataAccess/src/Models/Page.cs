/*
 * Entity for a named page belonging to a SIP user, with a read-only flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class Page
    {
        /// <summary>
        /// PageNumber and UserId both carry [Key], so the pair identifies a page and page numbers
        /// can repeat across users.
        /// </summary>
        [Key]
        public short PageNumber { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [StringLength(39)]
        public string PageName { get; set; }
        public bool ReadOnly { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty(nameof(SipUser.Page))]
        public virtual SipUser User { get; set; }
    }
}
