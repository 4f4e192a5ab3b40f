using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// A private directory entry of an intercom user; it targets either a voice service or a user.
    /// </summary>
    public class PrivateDirectory
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        /// <summary>
        /// Both targets are nullable; either a voice service or a user may be set.
        /// </summary>
        [Column("TargetVoiceServiceID")]
        public int? TargetVoiceServiceId { get; set; }
        [Column("TargetUserID")]
        public int? TargetUserId { get; set; }

        /// <summary>
        /// The owner is the intercom user, the target a plain user; the inverse names keep the two
        /// links apart.
        /// </summary>
        [ForeignKey("TargetUserId")]
        [InverseProperty("PrivateDirectory")]
        public virtual User TargetUser { get; set; }
        [ForeignKey("TargetVoiceServiceId")]
        [InverseProperty("PrivateDirectory")]
        public virtual VoiceService TargetVoiceService { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("PrivateDirectory")]
        public virtual IntercomUser User { get; set; }
    }
}
