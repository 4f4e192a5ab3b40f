/*
 * Maps one channel slot of a user, with an optional VoiceService link and Priority, Alr, Latched
 * and GroupTalk settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserChannel
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("VoiceServiceID")]
        public int? VoiceServiceId { get; set; }
        /// <summary>
        /// This second [Key] forms a composite key with UserId, so one user cannot have two rows
        /// with the same channel number.
        /// </summary>
        [Key]
        public int ChannelNumber { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        public int Priority { get; set; }
        [Column("ALR")]
        public int Alr { get; set; }
        public bool Latched { get; set; }
        [Column("VoiceServiceID_U")]
        public int? VoiceServiceIdU { get; set; }
        public bool GroupTalk { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("UserChannel")]
        public virtual User User { get; set; } = null!;
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("UserChannel")]
        public virtual VoiceService? VoiceService { get; set; }
    }
}
