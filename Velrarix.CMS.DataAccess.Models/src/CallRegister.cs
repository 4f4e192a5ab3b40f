/*
 * Describes one call-register row for Entity Framework. The attributes map each property to a
 * column and a length limit, and UserId links the row to its owning User.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class CallRegister
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// This is a non-nullable int, so the foreign key behind User is required and every entry
        /// must name an existing user.
        /// </summary>
        [Column("UserID")]
        public int UserId { get; set; }
        public int EntryType { get; set; }
        [Column("EntryID")]
        public int EntryId { get; set; }
        [Required]
        [StringLength(255)]
        public string DialAddress { get; set; }
        [Required]
        [StringLength(255)]
        public string DialName { get; set; }
        [Required]
        [StringLength(255)]
        public string ShortLabel { get; set; }
        [Required]
        [StringLength(255)]
        public string LongLabel { get; set; }
        public int CallType { get; set; }
        public int Timestamp { get; set; }
        /// <summary>
        /// With nullable annotations off and no [Required], the from/to fields map to nullable
        /// columns, unlike the four required dial and label strings above.
        /// </summary>
        [StringLength(255)]
        public string FromAddress { get; set; }
        [StringLength(255)]
        public string FromName { get; set; }
        [StringLength(255)]
        public string ToAddress { get; set; }
        [StringLength(255)]
        public string ToShortName { get; set; }
        [StringLength(255)]
        public string ToLongName { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int? CallDuration { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("CallRegister")]
        public virtual User User { get; set; }
    }
}
