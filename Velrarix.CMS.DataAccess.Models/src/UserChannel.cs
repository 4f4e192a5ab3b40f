/*
 * Entity for one channel assignment of a user: the channel number, priority, ALR value, latch and
 * group-talk flags, and an optional voice service. UserId and ChannelNumber are both marked as key
 * columns.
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
        /// <summary>
        /// This column is nullable, so a channel can exist with no VoiceService; VoiceServiceIdU is
        /// a separate column with no navigation.
        /// </summary>
        [Column("VoiceServiceID")]
        public int? VoiceServiceId { get; set; }
        [Key]
        public int ChannelNumber { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int Priority { get; set; }
        [Column("ALR")]
        public int Alr { get; set; }
        public bool Latched { get; set; }
        [Column("VoiceServiceID_U")]
        public int? VoiceServiceIdU { get; set; }
        public bool GroupTalk { get; set; }

        [ForeignKey(nameof(UserId))]
        [InverseProperty("UserChannel")]
        public virtual User User { get; set; }
        [ForeignKey(nameof(VoiceServiceId))]
        [InverseProperty("UserChannel")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
