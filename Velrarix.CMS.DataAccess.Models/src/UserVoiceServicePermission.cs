/*
 * Stores a user's integer permission on one voice service. The user and voice service ids together
 * form the key, so each pair has exactly one permission. Both related entities name this entity's
 * collection through InverseProperty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserVoiceServicePermission
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }
        public int Permission { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("UserVoiceServicePermission")]
        public virtual User User { get; set; }
        [ForeignKey("VoiceServiceId")]
        [InverseProperty("UserVoiceServicePermission")]
        public virtual VoiceService VoiceService { get; set; }
    }
}
