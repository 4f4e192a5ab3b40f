/*
 * Maps a named set of permission flags that users and user defaults point at, so one row can grant
 * the same privileges to many users.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Privileges : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public bool LogOnOffPermission { get; set; }

    /// <summary>
    /// As elsewhere in this class, Required on bool? produces a NOT NULL column while the property
    /// stays nullable in memory. Flags typed as plain bool, such as LogOnOffPermission and
    /// EnableSiptapi, are non-nullable by their type alone.
    /// </summary>
    [Required]
    public bool? EnableMenuShortcut { get; set; }

    [Required]
    public bool? GroupTalkBarge { get; set; }

    [Required]
    public bool? CallForwardingPrivilege { get; set; }

    [Required]
    public bool? HashToDial { get; set; }

    [Required]
    public bool? SpeedDialProgramming { get; set; }

    [Required]
    public bool? SpeakerChannelProgramming { get; set; }

    [Required]
    public bool? DoNotDisturb { get; set; }

    [Required]
    public bool? UserPageEditing { get; set; }

    [Required]
    public bool? FixedKeyEditing { get; set; }

    [Required]
    public bool? AlertProfileEditing { get; set; }

    [Required]
    public bool? PersonalDirectoryEditing { get; set; }

    /// <summary>
    /// Column keeps the upper-case SIPTAPI spelling in the database name, as
    /// AriaITurretLogonAllowed does further down.
    /// </summary>
    [Column("EnableSIPTAPI")]
    public bool EnableSiptapi { get; set; }

    [Required]
    public bool? EnableCti { get; set; }

    [Required]
    public bool? RecordingToneControl { get; set; }

    [Required]
    public bool? AriaAccessPermission { get; set; }

    [Required]
    [Column("AriaITurretLogonAllowed")]
    public bool? AriaIturretLogonAllowed { get; set; }

    public bool AriaActiveDirectoryAllowed { get; set; }

    public Guid Guid { get; set; }

    [Required]
    public bool? CompliantCallForwarding { get; set; }

    [Required]
    public bool? AriaDiagnosticsAccess { get; set; }

    public bool AriaMicrosoftAllowed { get; set; }

    /// <summary>
    /// Both collections are filled from the User and UserDefaults side, where each row selects one
    /// Privileges record.
    /// </summary>
    [InverseProperty(nameof(Models.User.Privileges))]
    public virtual ICollection<User> User { get; set; } = new HashSet<User>();

    [InverseProperty(nameof(Models.UserDefaults.Privileges))]
    public virtual ICollection<UserDefaults> UserDefaults { get; set; } = new HashSet<UserDefaults>();
}
