/*
 * Records, for each user, which four kinds of data take part in sync. UserId is both the key and
 * the foreign key, so a user has at most one such row. Each flag is a nullable bool marked
 * [Required], so null is not stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserDivergeDataSync
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        public bool? PrivateDirectorySync { get; set; }
        [Required]
        public bool? SpeedDialSync { get; set; }
        [Required]
        public bool? SpeakerChannelSync { get; set; }
        [Required]
        public bool? UserSettingsSync { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("UserDivergeDataSync")]
        public virtual User User { get; set; }
    }
}
