/*
 * Entity holding default settings for users, mostly as foreign keys. Privileges and preferences
 * are required on every row, while voicemail and speaker page naming are optional. It also has six
 * links to UserRecording under different names, plus recording mode and account map type codes.
 * Each navigation names its key column with [ForeignKey] and the matching collection on the other
 * type with [InverseProperty].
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
        public byte[] Rv { get; set; }
        /// <summary>
        /// Five of the six recording ids are non-nullable ints, so those relationships are
        /// required; only Id704recordingId is nullable and may be left empty.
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
        /// Six navigations point at the same UserRecording type, so Entity Framework cannot pair
        /// them by convention. Each InverseProperty names its own collection on UserRecording, and
        /// removing one leaves that relationship ambiguous.
        /// </summary>
        [ForeignKey(nameof(AriaRecordingId))]
        [InverseProperty(nameof(UserRecording.UserDefaultsAriaRecording))]
        public virtual UserRecording AriaRecording { get; set; }
        [ForeignKey(nameof(AyreRecordingId))]
        [InverseProperty(nameof(UserRecording.UserDefaultsAyreRecording))]
        public virtual UserRecording AyreRecording { get; set; }
        [ForeignKey(nameof(Id704recordingId))]
        [InverseProperty(nameof(UserRecording.UserDefaultsId704recording))]
        public virtual UserRecording Id704recording { get; set; }
        [ForeignKey(nameof(Id712recordingId))]
        [InverseProperty(nameof(UserRecording.UserDefaultsId712recording))]
        public virtual UserRecording Id712recording { get; set; }
        [ForeignKey(nameof(IturretRecordingId))]
        [InverseProperty(nameof(UserRecording.UserDefaultsIturretRecording))]
        public virtual UserRecording IturretRecording { get; set; }
        /// <summary>
        /// The type is written as Models.Preferences because this class has a property named
        /// Preferences; the same holds for Privileges, SpeakerPageNaming and Voicemail below.
        /// </summary>
        [ForeignKey(nameof(PreferencesId))]
        [InverseProperty(nameof(Models.Preferences.UserDefaults))]
        public virtual Preferences Preferences { get; set; }
        [ForeignKey(nameof(PrivilegesId))]
        [InverseProperty(nameof(Models.Privileges.UserDefaults))]
        public virtual Privileges Privileges { get; set; }
        [ForeignKey(nameof(Se708recordingId))]
        [InverseProperty(nameof(UserRecording.UserDefaultsSe708recording))]
        public virtual UserRecording Se708recording { get; set; }
        [ForeignKey(nameof(SpeakerPageNamingId))]
        [InverseProperty(nameof(Models.SpeakerPageNaming.UserDefaults))]
        public virtual SpeakerPageNaming SpeakerPageNaming { get; set; }
        [ForeignKey(nameof(VoicemailId))]
        [InverseProperty(nameof(Models.Voicemail.UserDefaults))]
        public virtual Voicemail Voicemail { get; set; }
    }
}
