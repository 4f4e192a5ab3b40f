/*
 * Row shape for a per-user turret key report with one line per key. Each line carries the user,
 * logon name, device, MAC address, key type, label, page and index, and speaker page and channel.
 * It also carries the address, circuit, alert and recording settings, extra information and user
 * groups. Column names contain spaces, so each property is mapped to its column through [Column],
 * and no property is marked [Key].
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class TurretKeysUserProfileEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// User, Key Type, Appearance Type, Directory Type, Alerts and Recording Tone are the only
        /// required columns; every other field may be null.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string User { get; set; }
        [StringLength(39)]
        [Column("iTurret Logon Name")]
        public string ITurretLogonName { get; set; }
        [StringLength(15)]
        public string Device { get; set; }
        /// <summary>
        /// Allows 50 characters, wider than the 17 characters allowed for the MAC Address column in
        /// UserDeskstationEnGb.
        /// </summary>
        [StringLength(50)]
        [Column("MAC Address")]
        public string MacAddress { get; set; }
        [Required]
        [StringLength(24)]
        [Column("Key Type")]
        public string KeyType { get; set; }
        [StringLength(51)]
        [Column("Key Label")]
        public string KeyLabel { get; set; }
        [StringLength(39)]
        [Column("Page Name")]
        public string PageName { get; set; }
        [StringLength(30)]
        [Column("Page Number")]
        public string PageNumber { get; set; }
        /// <summary>
        /// Key Index is a nullable short, so a key row can be read even when it has no index
        /// position.
        /// </summary>
        [Column("Key Index")]
        public short? KeyIndex { get; set; }
        [StringLength(50)]
        [Column("Key Page Policy")]
        public string KeyPagePolicy { get; set; }
        [StringLength(30)]
        [Column("Speaker Page")]
        public string SpeakerPage { get; set; }
        [StringLength(30)]
        [Column("Speaker Channel")]
        public string SpeakerChannel { get; set; }
        [Required]
        [StringLength(14)]
        [Column("Appearance Type")]
        public string AppearanceType { get; set; }
        [Required]
        [StringLength(19)]
        [Column("Directory Type")]
        public string DirectoryType { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        [StringLength(40)]
        [Column("Circuit Name")]
        public string CircuitName { get; set; }
        /// <summary>
        /// Required and at most three characters long; Recording Tone below has the same limits,
        /// while the desk station view allows eight characters for its Recording Tone.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string Alerts { get; set; }
        [StringLength(32)]
        [Column("Alert Profile")]
        public string AlertProfile { get; set; }
        [Required]
        [StringLength(3)]
        [Column("Recording Tone")]
        public string RecordingTone { get; set; }
        [StringLength(18)]
        [Column("Recording Mode")]
        public string RecordingMode { get; set; }
        [StringLength(50)]
        [Column("User Recording Policy")]
        public string UserRecordingPolicy { get; set; }
        [StringLength(50)]
        [Column("Device Recording Policy")]
        public string DeviceRecordingPolicy { get; set; }
        [StringLength(50)]
        [Column("Additional Information One")]
        public string AdditionalInformationOne { get; set; }
        [StringLength(50)]
        [Column("Additional Information Two")]
        public string AdditionalInformationTwo { get; set; }
        /// <summary>
        /// User Group(s) has no StringLength, so it is the only text column here with no length
        /// limit in this model.
        /// </summary>
        [Column("User Group(s)")]
        public string UserGroupS { get; set; }
    }
}
