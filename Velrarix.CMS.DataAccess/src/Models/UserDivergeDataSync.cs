/*
 * Holds one set of sync flags per user, keyed by UserId alone and linked back to that user.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserDivergeDataSync
{
    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    /// <summary>
    /// Each flag is bool? yet [Required], so null fails validation although the type allows it.
    /// </summary>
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
    public virtual User User { get; set; } = null!;
}
