/*
 * Entity type whose properties map one-to-one onto columns that describe a recording stream. It
 * records the device, user, call region and site, the primary and secondary voice recorders with
 * their address, port and port allocation, and the device and user recording policies and tone. No
 * property carries [Key], and the attributes only set column names and length limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DeskstationRecordingStreamsEnGb
{
    public long? RowNumber { get; set; }

    [StringLength(15)]
    public string? Device { get; set; }

    [StringLength(50)]
    public string? User { get; set; }

    /// <summary>
    /// Column names that contain spaces or periods, such as "Call Region" or "Pri. Address", exist
    /// only in these [Column] attributes. Renaming the property leaves the mapped column unchanged,
    /// while editing the attribute string changes which column is read.
    /// </summary>
    [Column("Call Region")]
    [StringLength(50)]
    public string? CallRegion { get; set; }

    [StringLength(50)]
    public string? Site { get; set; }

    public byte? Stream { get; set; }

    /// <summary>
    /// Required strings are initialised to null! only to satisfy the compiler, so they hold null on
    /// a new instance until they are set or loaded.
    /// </summary>
    [Required]
    [StringLength(8)]
    public string Recording { get; set; } = null!;

    [Column("Primary Voice Recorder")]
    [StringLength(50)]
    public string? PrimaryVoiceRecorder { get; set; }

    [Column("Pri. Address")]
    [StringLength(255)]
    public string? PriAddress { get; set; }

    [Column("Pri. Port")]
    [StringLength(30)]
    public string? PriPort { get; set; }

    [Required]
    [Column("Pri. Port Allocation")]
    [StringLength(18)]
    public string PriPortAllocation { get; set; } = null!;

    [Column("Secondary Voice Recorder")]
    [StringLength(50)]
    public string? SecondaryVoiceRecorder { get; set; }

    [Column("Sec. Address")]
    [StringLength(255)]
    public string? SecAddress { get; set; }

    [Column("Sec. Port")]
    [StringLength(30)]
    public string? SecPort { get; set; }

    [Required]
    [Column("Sec. Port Allocation")]
    [StringLength(18)]
    public string SecPortAllocation { get; set; } = null!;

    [Required]
    [Column("Device Recording Policy")]
    [StringLength(50)]
    public string DeviceRecordingPolicy { get; set; } = null!;

    [Column("User Recording Policy")]
    [StringLength(50)]
    public string? UserRecordingPolicy { get; set; }

    [Required]
    [Column("Recording Tone")]
    [StringLength(8)]
    public string RecordingTone { get; set; } = null!;
}
