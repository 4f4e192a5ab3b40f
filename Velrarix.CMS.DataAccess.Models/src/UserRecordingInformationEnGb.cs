/*
 * Flat, report-style row of user recording details in which every value except RowNumber is text.
 * The values are read through column names that contain spaces. No property carries [Key] and
 * RowNumber is nullable, so no member here identifies a row uniquely. The StringLength attributes
 * give the maximum width of each mapped column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserRecordingInformationEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// Column names with spaces cannot be property names, so each such column is mapped through
        /// [Column].
        /// </summary>
        [Column("iTurret Logon Name")]
        [StringLength(39)]
        public string ITurretLogonName { get; set; }
        [StringLength(50)]
        public string User { get; set; }
        [Column("Intercom Logon ID")]
        [StringLength(16)]
        public string IntercomLogonId { get; set; }
        [Column("Additional Information One")]
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [Column("Additional Information Two")]
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
        [StringLength(15)]
        public string Device { get; set; }
        [Column("Call Region")]
        [StringLength(50)]
        public string CallRegion { get; set; }
        [StringLength(50)]
        public string Site { get; set; }
        [Column("MAC Address")]
        [StringLength(50)]
        public string MacAddress { get; set; }
        [Column("Primary Voice Recorder")]
        [StringLength(50)]
        public string PrimaryVoiceRecorder { get; set; }
        [Column("Secondary Voice Recorder")]
        [StringLength(50)]
        public string SecondaryVoiceRecorder { get; set; }
        [Column("Recording Mode")]
        [StringLength(18)]
        public string RecordingMode { get; set; }
        /// <summary>
        /// The only [Required] field in this row, so every row must have a recording tone value.
        /// </summary>
        [Required]
        [Column("Recording Tone")]
        [StringLength(8)]
        public string RecordingTone { get; set; }
        [Column("Device Recording Policy")]
        [StringLength(50)]
        public string DeviceRecordingPolicy { get; set; }
        /// <summary>
        /// Previous and current policies are kept side by side, for both the device policy and the
        /// user policy.
        /// </summary>
        [Column("Previous Device Recording Policy")]
        [StringLength(50)]
        public string PreviousDeviceRecordingPolicy { get; set; }
        [Column("User Recording Policy")]
        [StringLength(50)]
        public string UserRecordingPolicy { get; set; }
        [Column("Previous User Recording Policy")]
        [StringLength(50)]
        public string PreviousUserRecordingPolicy { get; set; }
        [Column("Handset Behaviour")]
        [StringLength(50)]
        public string HandsetBehaviour { get; set; }
        /// <summary>
        /// At 310 characters, this is the widest field in the row.
        /// </summary>
        [Column("Configured User Recording Policies")]
        [StringLength(310)]
        public string ConfiguredUserRecordingPolicies { get; set; }
    }
}
