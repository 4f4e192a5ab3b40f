/*
 * Holds per-user ring settings for one voice service, keyed by the UserId and VoiceServiceId pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserVoiceService
{
    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    [Key]
    [Column("VoiceServiceID")]
    public int VoiceServiceId { get; set; }
    public int RingDuration { get; set; }
    public int RingVolume { get; set; }
    public int RingTone { get; set; }

    [Column("RDOnSpeaker")]
    public bool RdonSpeaker { get; set; }

    /// <summary>
    /// Unlike most sibling entities, rv here is nullable and not [Required].
    /// </summary>
    [Column("rv")]
    public byte[]? Rv { get; set; }

    /// <summary>
    /// This navigation is typed ISeriesUser, not User, though its key column is still UserID.
    /// </summary>
    [ForeignKey("UserId")]
    [InverseProperty("UserVoiceService")]
    public virtual ISeriesUser User { get; set; } = null!;

    [ForeignKey("VoiceServiceId")]
    [InverseProperty("UserVoiceService")]
    public virtual VoiceService VoiceService { get; set; } = null!;
}
