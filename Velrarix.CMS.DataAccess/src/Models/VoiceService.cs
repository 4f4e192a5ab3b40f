/*
 * Maps one VoiceService row for Entity Framework. The row holds a name, mode, labels, dial
 * numbers, group call settings, a record flag, and an authentication password with its stamp.
 * Channels, channel groups, permissions, RTP connection links, directory and speed dial entries,
 * sub services and key entries refer to it, and the constructor starts each of those collections
 * empty. The nullable GroupCallPrecedence and Sb534nId values and their non-nullable _U columns
 * are separate properties, each set on its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class VoiceService : IRealIdentifier
    {
        public VoiceService()
        {
            AnalogueChannel = new HashSet<AnalogueChannel>();
            DeviceChannelGroup = new HashSet<DeviceChannelGroup>();
            GroupVoiceServicePermission = new HashSet<GroupVoiceServicePermission>();
            PbxRtpconnectionLink = new HashSet<PbxRtpconnectionLink>();
            PrivateDirectory = new HashSet<PrivateDirectory>();
            SpeedDial = new HashSet<SpeedDial>();
            SubVoiceService = new HashSet<SubVoiceService>();
            UserChannel = new HashSet<UserChannel>();
            UserVoiceService = new HashSet<UserVoiceService>();
            UserVoiceServicePermission = new HashSet<UserVoiceServicePermission>();
            VoiceServiceKeyEntry = new HashSet<VoiceServiceKeyEntry>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int Mode { get; set; }
        /// <summary>
        /// DefaultMnemonic may be null and is capped at 8 characters, while the default label and
        /// short label below are required.
        /// </summary>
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
        /// This maps to a SQL Server datetime column, so stored values are rounded to that type's
        /// coarser precision.
        /// </summary>
        [Column("SB534N_Inserted", TypeName = "datetime")]
        public DateTime? Sb534nInserted { get; set; }
        /// <summary>
        /// This is capped at 15 characters, while HostDialNumber below allows 255; both may be
        /// null.
        /// </summary>
        [StringLength(15)]
        public string DialNumber { get; set; }
        public int? GroupCallPrecedence { get; set; }
        /// <summary>
        /// [Column] maps this non-nullable property to GroupCallPrecedence_U because the property
        /// name drops the underscore.
        /// </summary>
        [Column("GroupCallPrecedence_U")]
        public int GroupCallPrecedenceU { get; set; }
        public int GroupCallSetupTimeout { get; set; }
        public int? GroupCallLockedVolume { get; set; }
        /// <summary>
        /// [Required] maps this column as not null even though the type is bool?, so a null Record
        /// cannot be saved, and a value loaded from the table is never null.
        /// </summary>
        [Required]
        public bool? Record { get; set; }
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }
        [StringLength(255)]
        public string HostDialNumber { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// This is capped at 32 bytes, smaller than the 256-byte password fields on User and
        /// Pbxappearance; the stamp is capped at 16 bytes.
        /// </summary>
        [MaxLength(32)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        [InverseProperty("VoiceService")]
        public virtual ICollection<AnalogueChannel> AnalogueChannel { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<DeviceChannelGroup> DeviceChannelGroup { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<GroupVoiceServicePermission> GroupVoiceServicePermission { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<PbxRtpconnectionLink> PbxRtpconnectionLink { get; set; }
        /// <summary>
        /// PrivateDirectory and SpeedDial link here through TargetVoiceService, so these two sets
        /// hold the entries whose target is this service.
        /// </summary>
        [InverseProperty("TargetVoiceService")]
        public virtual ICollection<PrivateDirectory> PrivateDirectory { get; set; }
        [InverseProperty("TargetVoiceService")]
        public virtual ICollection<SpeedDial> SpeedDial { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<SubVoiceService> SubVoiceService { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<UserChannel> UserChannel { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<UserVoiceService> UserVoiceService { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<UserVoiceServicePermission> UserVoiceServicePermission { get; set; }
        [InverseProperty("VoiceService")]
        public virtual ICollection<VoiceServiceKeyEntry> VoiceServiceKeyEntry { get; set; }
    }
}
