/*
 * Describes rows that pair a user with a voice service and its speaker channel, with
 * space-containing column names mapped through [Column]. No property is marked [Key]. User and
 * Voice Service are the only required values, and the seated region, site and device fields may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserSpeakerChannelsEnGb
{
    public long? RowNumber { get; set; }

    [Required]
    [StringLength(50)]
    public string User { get; set; } = null!;

    [Column("iSeries Logon ID")]
    [StringLength(4)]
    public string? ISeriesLogonId { get; set; }

    [Column("Intercom Logon ID")]
    [StringLength(16)]
    public string? IntercomLogonId { get; set; }

    [Column("Seated Call Region")]
    [StringLength(50)]
    public string? SeatedCallRegion { get; set; }

    [Column("Seated Site")]
    [StringLength(50)]
    public string? SeatedSite { get; set; }

    [Column("Seated Device")]
    [StringLength(15)]
    public string? SeatedDevice { get; set; }

    [Required]
    [Column("Voice Service")]
    [StringLength(50)]
    public string VoiceService { get; set; } = null!;

    [Column("Voice Service Mode")]
    [StringLength(18)]
    public string? VoiceServiceMode { get; set; }

    /// <summary>
    /// SpeakerChannelNumber is a nullable int and is the only non-text field besides RowNumber.
    /// </summary>
    [Column("Speaker Channel Number")]
    public int? SpeakerChannelNumber { get; set; }

    [Column("Additional Information One")]
    [StringLength(50)]
    public string? AdditionalInformationOne { get; set; }

    [Column("Additional Information Two")]
    [StringLength(50)]
    public string? AdditionalInformationTwo { get; set; }
}
