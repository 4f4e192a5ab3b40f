/*
 * Describes rows of recording details per user. Column names that contain spaces are mapped to
 * properties through [Column]. No property is marked [Key], and every text field but RecordingTone
 * is nullable, so a row can come back with most values missing. The StringLength limits bound each
 * text value: for example, 39 characters for the logon name and 310 for the list of configured
 * user recording policies.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserRecordingInformationEnGb
{
    /// <summary>
    /// RowNumber is a nullable long and carries no [Key], so nothing here makes it an identifier.
    /// </summary>
    public long? RowNumber { get; set; }

    [Column("iTurret Logon Name")]
    [StringLength(39)]
    public string? ITurretLogonName { get; set; }

    [StringLength(50)]
    public string? User { get; set; }

    [Column("Intercom Logon ID")]
    [StringLength(16)]
    public string? IntercomLogonId { get; set; }

    [Column("Additional Information One")]
    [StringLength(50)]
    public string? AdditionalInformationOne { get; set; }

    [Column("Additional Information Two")]
    [StringLength(50)]
    public string? AdditionalInformationTwo { get; set; }

    [StringLength(15)]
    public string? Device { get; set; }

    [Column("Call Region")]
    [StringLength(50)]
    public string? CallRegion { get; set; }

    [StringLength(50)]
    public string? Site { get; set; }

    [Column("MAC Address")]
    [StringLength(50)]
    public string? MacAddress { get; set; }

    [Column("Primary Voice Recorder")]
    [StringLength(50)]
    public string? PrimaryVoiceRecorder { get; set; }

    [Column("Secondary Voice Recorder")]
    [StringLength(50)]
    public string? SecondaryVoiceRecorder { get; set; }

    [Column("Recording Mode")]
    [StringLength(18)]
    public string? RecordingMode { get; set; }

    /// <summary>
    /// RecordingTone is the only [Required] value in this class and is capped at 8 characters.
    /// </summary>
    [Required]
    [Column("Recording Tone")]
    [StringLength(8)]
    public string RecordingTone { get; set; } = null!;

    [Column("Device Recording Policy")]
    [StringLength(50)]
    public string? DeviceRecordingPolicy { get; set; }

    [Column("Previous Device Recording Policy")]
    [StringLength(50)]
    public string? PreviousDeviceRecordingPolicy { get; set; }

    [Column("User Recording Policy")]
    [StringLength(50)]
    public string? UserRecordingPolicy { get; set; }

    [Column("Previous User Recording Policy")]
    [StringLength(50)]
    public string? PreviousUserRecordingPolicy { get; set; }

    [Column("Handset Behaviour")]
    [StringLength(50)]
    public string? HandsetBehaviour { get; set; }

    [Column("Configured User Recording Policies")]
    [StringLength(310)]
    public string? ConfiguredUserRecordingPolicies { get; set; }
}
