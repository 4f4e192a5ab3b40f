/*
 * Lists audio sources for each stream of a user recording. UserRecordingId, StreamNumber and
 * AudioSource are all marked [Key], so a source appears at most once per stream.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserRecordingAudioSource
{
    [Key]
    [Column("UserRecordingID")]
    public int UserRecordingId { get; set; }

    /// <summary>
    /// StreamNumber is a byte here, so it spans 0 to 255, while UserRecordingStream stores it as an
    /// int.
    /// </summary>
    [Key]
    public byte StreamNumber { get; set; }

    [Key]
    public int AudioSource { get; set; }

    [ForeignKey("UserRecordingId")]
    [InverseProperty("UserRecordingAudioSource")]
    public virtual UserRecording UserRecording { get; set; } = null!;
}
