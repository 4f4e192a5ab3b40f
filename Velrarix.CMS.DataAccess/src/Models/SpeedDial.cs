/*
 * One speed-dial slot per user and key index; its target is held in two nullable columns, a voice
 * service and another user.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeedDial
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        public int KeyIndex { get; set; }
        [Column("TargetVoiceServiceID")]
        public int? TargetVoiceServiceId { get; set; }
        [Column("TargetUserID")]
        public int? TargetUserId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        /// <summary>
        /// User is referenced twice, so the inverse names SpeedDialTargetUser and SpeedDialUser
        /// keep the owner and the target as separate relationships.
        /// </summary>
        [ForeignKey("TargetUserId")]
        [InverseProperty("SpeedDialTargetUser")]
        public virtual User? TargetUser { get; set; }
        [ForeignKey("TargetVoiceServiceId")]
        [InverseProperty("SpeedDial")]
        public virtual VoiceService? TargetVoiceService { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("SpeedDialUser")]
        public virtual User User { get; set; } = null!;
    }
}
