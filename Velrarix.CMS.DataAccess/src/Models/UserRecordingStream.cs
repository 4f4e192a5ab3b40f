/*
 * Records whether each numbered stream of a user recording is enabled, keyed by UserRecordingId
 * plus StreamNumber.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserRecordingStream
{
    [Key]
    [Column("UserRecordingID")]
    public int UserRecordingId { get; set; }

    /// <summary>
    /// StreamNumber identifies one stream within a recording. Enabled is bool? but [Required].
    /// </summary>
    [Key]
    public int StreamNumber { get; set; }

    [Required]
    public bool? Enabled { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [ForeignKey("UserRecordingId")]
    [InverseProperty("UserRecordingStream")]
    public virtual UserRecording UserRecording { get; set; } = null!;
}
