/*
 * Per-user soft client settings: a set of layout and preference strings with no length cap, plus
 * an optional selected cloud base collection, stored as one row per user.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientUser
    {
        /// <summary>
        /// Serves as both primary key and foreign key to User, so a user has at most one row here
        /// and the row cannot exist without its user.
        /// </summary>
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        [Column("IDUCDLayout")]
        public string? Iducdlayout { get; set; }
        [Column("IDUCDPreferences")]
        public string? Iducdpreferences { get; set; }
        /// <summary>
        /// Nullable, so having no selection is a valid state, and SelectedCloudBaseCollection is
        /// then null.
        /// </summary>
        public int? SelectedCloudBaseCollectionId { get; set; }
        [Column("IDUCTPreferences")]
        public string? Iductpreferences { get; set; }
        [Column("IDUCHPreferences")]
        public string? Iduchpreferences { get; set; }
        [Column("IDUCSPreferences")]
        public string? Iducspreferences { get; set; }
        [Column("IDUCIPreferences")]
        public string? Iducipreferences { get; set; }

        [ForeignKey("SelectedCloudBaseCollectionId")]
        [InverseProperty("SoftClientUser")]
        public virtual CloudBaseCollection? SelectedCloudBaseCollection { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("SoftClientUser")]
        public virtual User User { get; set; } = null!;
    }
}
