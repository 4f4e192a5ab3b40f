/*
 * Named speaker pages per user; the pair of PageNumber and UserId identifies a row, and the name
 * is optional and at most 39 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeakerPage
    {
        [Key]
        public int PageNumber { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [StringLength(39)]
        public string? Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("UserId")]
        [InverseProperty("SpeakerPage")]
        public virtual User User { get; set; } = null!;
    }
}
