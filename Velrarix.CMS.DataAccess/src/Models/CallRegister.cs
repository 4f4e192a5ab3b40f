/*
 * Stores one call register entry owned by a User: dial details, short and long labels, from and to
 * parties, a call type, an integer timestamp and an optional duration.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CallRegister
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so every entry must reference an existing User, and it appears in that
        /// user's CallRegister collection.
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
        /// The from and to fields carry no [Required], so they may be null, while the dial and
        /// label strings above must be set.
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
