/*
 * Maps a defaults record that points at Privileges and Preferences, at optional Voicemail and
 * SpeakerPageNaming rows, and at six UserRecording rows, plus an integer recording mode and
 * account map type. Each foreign key property is paired with its navigation through ForeignKey,
 * and int versus int? decides whether the link is required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserDefaults
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("PrivilegesID")]
        public int PrivilegesId { get; set; }
        [Column("PreferencesID")]
        public int PreferencesId { get; set; }
        [Column("VoicemailID")]
        public int? VoicemailId { get; set; }
        [Column("SpeakerPageNamingID")]
        public int? SpeakerPageNamingId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        /// <summary>
        /// Five recording links are non-nullable and therefore required; only Id704recordingId
        /// below is int?, so that one recording may be absent.
        /// </summary>
        [Column("ITurretRecordingID")]
        public int IturretRecordingId { get; set; }
        [Column("SE708RecordingID")]
        public int Se708recordingId { get; set; }
        [Column("ID712RecordingID")]
        public int Id712recordingId { get; set; }
        public int RecordingMode { get; set; }
        [Column("ID704RecordingID")]
        public int? Id704recordingId { get; set; }
        [Column("AriaRecordingID")]
        public int AriaRecordingId { get; set; }
        [Column("AyreRecordingID")]
        public int AyreRecordingId { get; set; }
        public int AccountMapType { get; set; }

        /// <summary>
        /// Six navigations target UserRecording, so EF cannot pair them with collections on that
        /// type by convention. Each InverseProperty names a distinct collection, for example
        /// AriaRecording with UserDefaultsAriaRecording, which keeps the six relationships apart.
        /// </summary>
        [ForeignKey("AriaRecordingId")]
        [InverseProperty("UserDefaultsAriaRecording")]
        public virtual UserRecording AriaRecording { get; set; } = null!;
        [ForeignKey("AyreRecordingId")]
        [InverseProperty("UserDefaultsAyreRecording")]
        public virtual UserRecording AyreRecording { get; set; } = null!;
        [ForeignKey("Id704recordingId")]
        [InverseProperty("UserDefaultsId704recording")]
        public virtual UserRecording? Id704recording { get; set; }
        [ForeignKey("Id712recordingId")]
        [InverseProperty("UserDefaultsId712recording")]
        public virtual UserRecording Id712recording { get; set; } = null!;
        [ForeignKey("IturretRecordingId")]
        [InverseProperty("UserDefaultsIturretRecording")]
        public virtual UserRecording IturretRecording { get; set; } = null!;
        /// <summary>
        /// Preferences and Privileges are required links, while SpeakerPageNaming and Voicemail
        /// below are optional.
        /// </summary>
        [ForeignKey("PreferencesId")]
        [InverseProperty("UserDefaults")]
        public virtual Preferences Preferences { get; set; } = null!;
        [ForeignKey("PrivilegesId")]
        [InverseProperty("UserDefaults")]
        public virtual Privileges Privileges { get; set; } = null!;
        [ForeignKey("Se708recordingId")]
        [InverseProperty("UserDefaultsSe708recording")]
        public virtual UserRecording Se708recording { get; set; } = null!;
        [ForeignKey("SpeakerPageNamingId")]
        [InverseProperty("UserDefaults")]
        public virtual SpeakerPageNaming? SpeakerPageNaming { get; set; }
        [ForeignKey("VoicemailId")]
        [InverseProperty("UserDefaults")]
        public virtual Voicemail? Voicemail { get; set; }
    }
}
