/*
 * Entity for a voice service row with a required name and labels, dial numbers, group call
 * settings and password bytes, plus the many rows that refer to it. Channels, permissions, key
 * entries, user links and sub-services point to it through a VoiceService navigation, while
 * PrivateDirectory and SpeedDial rows point to it through TargetVoiceService. Every collection
 * starts as an empty set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class VoiceService : IRealIdentifier
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    public int Mode { get; set; }

    [StringLength(8)]
    public string DefaultMnemonic { get; set; }

    [Required]
    [StringLength(40)]
    public string DefaultLabel { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    [Required]
    [StringLength(20)]
    public string ShortLabel { get; set; }

    [Column("SB534N_ID")]
    public int? Sb534nId { get; set; }

    /// <summary>
    /// TypeName forces the SQL datetime column type instead of the provider's default type for
    /// DateTime.
    /// </summary>
    [Column("SB534N_Inserted", TypeName = "datetime")]
    public DateTime? Sb534nInserted { get; set; }

    [StringLength(15)]
    public string DialNumber { get; set; }

    /// <summary>
    /// GroupCallPrecedence may be null, while the non-nullable _U column beside it always holds a
    /// value. The SB534N ID pair follows the same pattern.
    /// </summary>
    public int? GroupCallPrecedence { get; set; }

    [Column("GroupCallPrecedence_U")]
    public int GroupCallPrecedenceU { get; set; }

    public int GroupCallSetupTimeout { get; set; }

    public int? GroupCallLockedVolume { get; set; }

    /// <summary>
    /// Required on bool? makes EF treat the column as non-nullable, so saving a null is rejected
    /// despite the nullable type.
    /// </summary>
    [Required]
    public bool? Record { get; set; }

    [Column("SB534N_ID_U")]
    public int Sb534nIdU { get; set; }

    [StringLength(255)]
    public string HostDialNumber { get; set; }

    public Guid Guid { get; set; }

    [InverseProperty("VoiceService")]
    public virtual ICollection<AnalogueChannel> AnalogueChannel { get; set; } = new HashSet<AnalogueChannel>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<DeviceChannelGroup> DeviceChannelGroup { get; set; } = new HashSet<DeviceChannelGroup>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<GroupVoiceServicePermission> GroupVoiceServicePermission { get; set; } = new HashSet<GroupVoiceServicePermission>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<PbxRtpconnectionLink> PbxRtpconnectionLink { get; set; } = new HashSet<PbxRtpconnectionLink>();

    [InverseProperty("TargetVoiceService")]
    public virtual ICollection<PrivateDirectory> PrivateDirectory { get; set; } = new HashSet<PrivateDirectory>();

    [InverseProperty("TargetVoiceService")]
    public virtual ICollection<SpeedDial> SpeedDial { get; set; } = new HashSet<SpeedDial>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<SubVoiceService> SubVoiceService { get; set; } = new HashSet<SubVoiceService>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<UserChannel> UserChannel { get; set; } = new HashSet<UserChannel>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<UserVoiceService> UserVoiceService { get; set; } = new HashSet<UserVoiceService>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<UserVoiceServicePermission> UserVoiceServicePermission { get; set; } = new HashSet<UserVoiceServicePermission>();

    [InverseProperty("VoiceService")]
    public virtual ICollection<VoiceServiceKeyEntry> VoiceServiceKeyEntry { get; set; } = new HashSet<VoiceServiceKeyEntry>();

    /// <summary>
    /// Password bytes are capped at 32 and the stamp at 16, smaller than the 256-byte limit on
    /// appearance passwords.
    /// </summary>
    [MaxLength(32)]
    public byte[] AuthenticationPassword { get; set; }

    [MaxLength(16)]
    public byte[] AuthenticationPasswordSecurityStamp { get; set; }
}
