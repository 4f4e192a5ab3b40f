/*
 * Maps a wide, flat row that joins a user's key to the seated device, its MAC address, circuit,
 * alert and recording settings, extra information and user groups. It shares most key columns with
 * TurretKeysEnGb, but not Line Reference, and adds the device and policy columns. No property is
 * marked [Key] or named Id, so EF conventions find no key, and each string length caps its
 * database column.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TurretKeysUserProfileEnGb
    {
        public long? RowNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string User { get; set; } = null!;
        [Column("iTurret Logon Name")]
        [StringLength(39)]
        public string? ITurretLogonName { get; set; }
        [StringLength(15)]
        public string? Device { get; set; }
        /// <summary>
        /// Allows 50 characters here, whereas UserDeskstationEnGb caps its MAC Address column at
        /// 17.
        /// </summary>
        [Column("MAC Address")]
        [StringLength(50)]
        public string? MacAddress { get; set; }
        [Required]
        [Column("Key Type")]
        [StringLength(24)]
        public string KeyType { get; set; } = null!;
        [Column("Key Label")]
        [StringLength(51)]
        public string? KeyLabel { get; set; }
        [Column("Page Name")]
        [StringLength(39)]
        public string? PageName { get; set; }
        [Column("Page Number")]
        [StringLength(30)]
        public string? PageNumber { get; set; }
        [Column("Key Index")]
        public short? KeyIndex { get; set; }
        [Column("Key Page Policy")]
        [StringLength(50)]
        public string? KeyPagePolicy { get; set; }
        [Column("Speaker Page")]
        [StringLength(30)]
        public string? SpeakerPage { get; set; }
        [Column("Speaker Channel")]
        [StringLength(30)]
        public string? SpeakerChannel { get; set; }
        [Required]
        [Column("Appearance Type")]
        [StringLength(14)]
        public string AppearanceType { get; set; } = null!;
        [Required]
        [Column("Directory Type")]
        [StringLength(19)]
        public string DirectoryType { get; set; } = null!;
        [StringLength(255)]
        public string? Address { get; set; }
        [Column("Circuit Name")]
        [StringLength(40)]
        public string? CircuitName { get; set; }
        /// <summary>
        /// [Required] on a string? makes the column non-null even though the C# type still permits
        /// null, so assigning null fails on save. Recording Tone below follows the same pattern,
        /// and both are capped at three characters.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string? Alerts { get; set; }
        [Column("Alert Profile")]
        [StringLength(32)]
        public string? AlertProfile { get; set; }
        [Required]
        [Column("Recording Tone")]
        [StringLength(3)]
        public string? RecordingTone { get; set; }
        [Column("Recording Mode")]
        [StringLength(18)]
        public string? RecordingMode { get; set; }
        [Column("User Recording Policy")]
        [StringLength(50)]
        public string? UserRecordingPolicy { get; set; }
        [Column("Device Recording Policy")]
        [StringLength(50)]
        public string? DeviceRecordingPolicy { get; set; }
        [Column("Additional Information One")]
        [StringLength(50)]
        public string? AdditionalInformationOne { get; set; }
        [Column("Additional Information Two")]
        [StringLength(50)]
        public string? AdditionalInformationTwo { get; set; }
        /// <summary>
        /// Has no StringLength, so the provider maps it to its unbounded string type.
        /// </summary>
        [Column("User Group(s)")]
        public string? UserGroupS { get; set; }
    }
}
