/*
 * Flat text row listing a user's speaker channel on a voice service, together with where the user
 * is seated. No property is marked [Key] and RowNumber is nullable, so no member here identifies a
 * row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserSpeakerChannelsEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// User and VoiceService are the only required fields; the seat columns may be null.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string User { get; set; }
        [Column("iSeries Logon ID")]
        [StringLength(4)]
        public string ISeriesLogonId { get; set; }
        [Column("Intercom Logon ID")]
        [StringLength(16)]
        public string IntercomLogonId { get; set; }
        [Column("Seated Call Region")]
        [StringLength(50)]
        public string SeatedCallRegion { get; set; }
        [Column("Seated Site")]
        [StringLength(50)]
        public string SeatedSite { get; set; }
        [Column("Seated Device")]
        [StringLength(15)]
        public string SeatedDevice { get; set; }
        [Required]
        [Column("Voice Service")]
        [StringLength(50)]
        public string VoiceService { get; set; }
        [Column("Voice Service Mode")]
        [StringLength(18)]
        public string VoiceServiceMode { get; set; }
        /// <summary>
        /// The only non-text value besides RowNumber, and it may be null.
        /// </summary>
        [Column("Speaker Channel Number")]
        public int? SpeakerChannelNumber { get; set; }
        [Column("Additional Information One")]
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [Column("Additional Information Two")]
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
    }
}
