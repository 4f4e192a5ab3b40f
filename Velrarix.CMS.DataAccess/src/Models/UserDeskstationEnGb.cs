/*
 * Maps a flat row describing a user's deskstation: the device, location, seated region and site,
 * MAC address, user groups, eight speaker channels, extra information, intercom logon and dial
 * number, and recording settings. Only UserName is required, and every other column accepts null.
 * No property is marked [Key] or named Id, so EF conventions find no key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserDeskstationEnGb
    {
        public long? RowNumber { get; set; }
        [Required]
        [Column("User Name")]
        [StringLength(50)]
        public string UserName { get; set; } = null!;
        [StringLength(15)]
        public string? Device { get; set; }
        [StringLength(30)]
        public string? Location { get; set; }
        [Column("Seated Call Region")]
        [StringLength(50)]
        public string? SeatedCallRegion { get; set; }
        [Column("Seated Site")]
        [StringLength(50)]
        public string? SeatedSite { get; set; }
        /// <summary>
        /// 17 characters fit a MAC address written as six two-digit hex pairs with five separators
        /// (6×2+5=17).
        /// </summary>
        [Column("MAC Address")]
        [StringLength(17)]
        public string? MacAddress { get; set; }
        [Column("User Group(s)")]
        public string? UserGroupS { get; set; }
        /// <summary>
        /// Speaker Channel 1 to 8 each have their own property, so a ninth channel would need a new
        /// property and column.
        /// </summary>
        [Column("Speaker Channel 1")]
        [StringLength(50)]
        public string? SpeakerChannel1 { get; set; }
        [Column("Speaker Channel 2")]
        [StringLength(50)]
        public string? SpeakerChannel2 { get; set; }
        [Column("Speaker Channel 3")]
        [StringLength(50)]
        public string? SpeakerChannel3 { get; set; }
        [Column("Speaker Channel 4")]
        [StringLength(50)]
        public string? SpeakerChannel4 { get; set; }
        [Column("Speaker Channel 5")]
        [StringLength(50)]
        public string? SpeakerChannel5 { get; set; }
        [Column("Speaker Channel 6")]
        [StringLength(50)]
        public string? SpeakerChannel6 { get; set; }
        [Column("Speaker Channel 7")]
        [StringLength(50)]
        public string? SpeakerChannel7 { get; set; }
        [Column("Speaker Channel 8")]
        [StringLength(50)]
        public string? SpeakerChannel8 { get; set; }
        [Column("Additional Information One")]
        [StringLength(50)]
        public string? AdditionalInformationOne { get; set; }
        [Column("Additional Information Two")]
        [StringLength(50)]
        public string? AdditionalInformationTwo { get; set; }
        /// <summary>
        /// Capped at eight characters here, whereas TurretKeysUserProfileEnGb limits its Recording
        /// Tone column to three.
        /// </summary>
        [Column("Recording Tone")]
        [StringLength(8)]
        public string? RecordingTone { get; set; }
        [Column("Intercom Logon ID")]
        [StringLength(16)]
        public string? IntercomLogonId { get; set; }
        [Column("Intercom Dial Number")]
        [StringLength(15)]
        public string? IntercomDialNumber { get; set; }
        [Column("Recording Mode")]
        [StringLength(18)]
        public string? RecordingMode { get; set; }
    }
}
