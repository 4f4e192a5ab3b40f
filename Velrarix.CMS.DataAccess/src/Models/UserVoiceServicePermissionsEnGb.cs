/*
 * Describes rows of voice service permissions in text form, with column names containing spaces
 * mapped through [Column]. No property is marked [Key]. The service, its mode, and both the user
 * and group permission texts are required, while User itself may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class UserVoiceServicePermissionsEnGb
{
    public long? RowNumber { get; set; }

    [StringLength(50)]
    public string? User { get; set; }

    [Required]
    [Column("Voice Service")]
    [StringLength(50)]
    public string VoiceService { get; set; } = null!;

    [Required]
    [Column("Voice Service Mode")]
    [StringLength(18)]
    public string VoiceServiceMode { get; set; } = null!;

    [Required]
    [Column("User Permission")]
    [StringLength(15)]
    public string UserPermission { get; set; } = null!;

    [Required]
    [Column("Group Permission")]
    [StringLength(15)]
    public string GroupPermission { get; set; } = null!;

    [Column("Dial Number")]
    [StringLength(15)]
    public string? DialNumber { get; set; }

    [Column("Additional Information One")]
    [StringLength(50)]
    public string? AdditionalInformationOne { get; set; }

    [Column("Additional Information Two")]
    [StringLength(50)]
    public string? AdditionalInformationTwo { get; set; }
}
