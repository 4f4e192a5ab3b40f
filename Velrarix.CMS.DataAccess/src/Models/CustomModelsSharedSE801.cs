/*
 * Maps two iE801 tables with Entity Framework annotations. Per-device settings are keyed by
 * DeviceID plus unit number, and per-user settings by UserID plus unit number. Each type links
 * back to its Device or SipUser row through a ForeignKey and InverseProperty pair.
 */
#pragma warning disable CS1591
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iE801Device")]
    public class IE801device
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        [Key]
        [Column("iE801UnitNumber")]
        public int IE801unitNumber { get; set; }
        /// <summary>
        /// Thirty-nine characters fits the longest textual IPv6 address: eight groups of four hex
        /// digits plus seven colons (8 × 4 + 7 = 39).
        /// </summary>
        [StringLength(39)]
        [Column("IPAddress")]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("IE801device")]
        public virtual Device Device { get; set; }
    }

    [Table("iE801User")]
    public class IE801user
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("iE801UnitNumber")]
        public int IE801unitNumber { get; set; }
        /// <summary>
        /// [Required] on a nullable bool makes the column non-nullable in the model. A null value
        /// here fails validation even though the CLR type allows it, and the same holds for
        /// Group2ButtonLatchingEnabled.
        /// </summary>
        [Required]
        public bool? Group1ButtonLatchingEnabled { get; set; }
        [Required]
        public bool? Group2ButtonLatchingEnabled { get; set; }
        public int SpeakerConfiguration { get; set; }
        public bool MasterVolumeAffectsSpeakerChannels { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("F1ButtonMode")]
        public int F1buttonMode { get; set; }
        [Column("F2ButtonMode")]
        public int F2buttonMode { get; set; }
        [StringLength(20)]
        public string Group1ButtonLabel { get; set; }
        [StringLength(20)]
        public string Group2ButtonLabel { get; set; }

        /// <summary>
        /// The navigation is typed SipUser, so UserId refers to a SipUser row, and SipUser must
        /// expose an IE801user property for the inverse.
        /// </summary>
        [ForeignKey("UserId")]
        [InverseProperty("IE801user")]
        public virtual SipUser User { get; set; }
    }
}
#pragma warning restore CS1591
