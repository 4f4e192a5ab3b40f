/*
 * Maps the iE801User table: button latching, speaker, function-key mode and label settings for
 * each user and unit number, linked to a SipUser through UserId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iE801User")]
    public class IE801user
    {
        /// <summary>
        /// Half of a two-column key with IE801unitNumber, and also the foreign key to SipUser, so
        /// every row must match an existing SipUser.
        /// </summary>
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("iE801UnitNumber")]
        public int IE801unitNumber { get; set; }
        /// <summary>
        /// Nullable in C# yet Required, so the column is non-nullable and a null here cannot be
        /// stored as null; the same holds for Group2ButtonLatchingEnabled.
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
        /// <summary>
        /// Both group button labels are optional text of at most 20 characters.
        /// </summary>
        [StringLength(20)]
        public string Group1ButtonLabel { get; set; }
        [StringLength(20)]
        public string Group2ButtonLabel { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("IE801user")]
        public virtual SipUser User { get; set; }
    }
}
