/*
 * Row shape for a user desk station report: user name, device, location, seated call region and
 * site, MAC address and user groups. It also has eight speaker channel columns, two free-text
 * information columns, recording tone and mode, and intercom logon and dial number. Only User Name
 * is required, every other column may be null, and no property is marked [Key].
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
        public string UserName { get; set; }
        [StringLength(15)]
        public string Device { get; set; }
        [StringLength(30)]
        public string Location { get; set; }
        [StringLength(50)]
        [Column("Seated Call Region")]
        public string SeatedCallRegion { get; set; }
        [StringLength(50)]
        [Column("Seated Site")]
        public string SeatedSite { get; set; }
        /// <summary>
        /// Seventeen characters fits a MAC address written as six two-digit hex pairs with five
        /// separators, as in 00:1A:2B:3C:4D:5E.
        /// </summary>
        [StringLength(17)]
        [Column("MAC Address")]
        public string MacAddress { get; set; }
        /// <summary>
        /// This column has no StringLength, so it is the only text column here with no length limit
        /// in this model.
        /// </summary>
        [Column("User Group(s)")]
        public string UserGroupS { get; set; }
        /// <summary>
        /// The eight speaker channels are fixed numbered columns rather than a collection, each up
        /// to 50 characters.
        /// </summary>
        [StringLength(50)]
        [Column("Speaker Channel 1")]
        public string SpeakerChannel1 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 2")]
        public string SpeakerChannel2 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 3")]
        public string SpeakerChannel3 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 4")]
        public string SpeakerChannel4 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 5")]
        public string SpeakerChannel5 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 6")]
        public string SpeakerChannel6 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 7")]
        public string SpeakerChannel7 { get; set; }
        [StringLength(50)]
        [Column("Speaker Channel 8")]
        public string SpeakerChannel8 { get; set; }
        [StringLength(50)]
        [Column("Additional Information One")]
        public string AdditionalInformationOne { get; set; }
        [StringLength(50)]
        [Column("Additional Information Two")]
        public string AdditionalInformationTwo { get; set; }
        /// <summary>
        /// Allows eight characters, where the per-user key profile view caps Recording Tone at
        /// three.
        /// </summary>
        [StringLength(8)]
        [Column("Recording Tone")]
        public string RecordingTone { get; set; }
        [StringLength(16)]
        [Column("Intercom Logon ID")]
        public string IntercomLogonId { get; set; }
        [StringLength(15)]
        [Column("Intercom Dial Number")]
        public string IntercomDialNumber { get; set; }
        [StringLength(18)]
        [Column("Recording Mode")]
        public string RecordingMode { get; set; }
    }
}
