/*
 * Entity Framework entity holding one user's SIP settings: logon, call forwarding, alerting, audio
 * and handset behaviour, recording tones and device defaults. It shares its key with User. It
 * links to three user recordings, a default appearance entry and the last device the user sat at,
 * and to the user's alerts, IE801user rows, key entries, pages and personal directories.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SipUser
    {
        public SipUser()
        {
            // The five collections start empty so a new user can take child rows without null
            // checks.
            Alert = new HashSet<Alert>();
            IE801user = new HashSet<IE801user>();
            KeyEntry = new HashSet<KeyEntry>();
            Page = new HashSet<Page>();
            PersonalDirectory = new HashSet<PersonalDirectory>();
        }

        /// <summary>
        /// UserId is both the key and the foreign key of the User navigation, so each SipUser row
        /// matches exactly one User row and each User has at most one SipUser.
        /// </summary>
        [Key]
        public int UserId { get; set; }
        [StringLength(39)]
        public string LogonName { get; set; }
        [MaxLength(16)]
        public byte[] LogonPassword { get; set; }
        public int DirectoryViewMode { get; set; }
        public int CallRegisterViewMode { get; set; }
        public int DefaultAppearanceDirectory { get; set; }
        public int? DefaultAppearanceEntry { get; set; }
        public int ShowAppearanceNumberMode { get; set; }
        /// <summary>
        /// The property is nullable in C# but marked [Required], so the column is NOT NULL and a
        /// value must be set before saving. AlertRingBusy, AutoAnswerSpeakerTone,
        /// DoubleTapSpeakerToHandset and RecordingToneTelephoneCalls follow the same rule.
        /// </summary>
        [Required]
        public bool? ShowTemporaryMuteMode { get; set; }
        [StringLength(255)]
        public string CallForwardAddress { get; set; }
        public bool CallForwardAlways { get; set; }
        public bool CallForwardNoAnswer { get; set; }
        public int CallForwardNoAnswerPeriod { get; set; }
        public bool CallForwardBusy { get; set; }
        public int AlertOverrideMode { get; set; }
        [Required]
        public bool? AlertRingBusy { get; set; }
        public int DefaultAlertProfile { get; set; }
        public bool AutoMuteHandsetMode { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public bool KeyPressTones { get; set; }
        public bool AlertRingDisplayedPage { get; set; }
        [Column("LogonName_U")]
        public int LogonNameU { get; set; }
        public int LatchingType { get; set; }
        public bool AnswerOnIdleHandset { get; set; }
        public int SpeakerPage { get; set; }
        public bool AutoHideMenu { get; set; }
        public int AutoHoldClearMode { get; set; }
        public bool RecordingWarningTone { get; set; }
        [Required]
        public bool? AutoAnswerSpeakerTone { get; set; }
        public int TransmitGainOffset { get; set; }
        public bool GroupMemberMuting { get; set; }
        public bool DoNotDisturb { get; set; }
        public int MoveToIdleHandset { get; set; }
        public bool LoudListen { get; set; }
        public int IntercomAudioDevice { get; set; }
        public int DefaultHandset { get; set; }
        public bool QuietOfficeMode { get; set; }
        public int QuietOfficeDevice { get; set; }
        /// <summary>
        /// This key is nullable, so a user need not be linked to any device. When it is set, it
        /// must match a DeskstationDevice key, reached through LastSeatedAtIturret.
        /// </summary>
        [Column("LastSeatedAtITurretID")]
        public int? LastSeatedAtIturretId { get; set; }
        [StringLength(13)]
        public string CiscoDeviceNamePrefix { get; set; }
        [Column("CiscoDeviceNamePrefix_U")]
        public int CiscoDeviceNamePrefixU { get; set; }
        [Required]
        public bool? DoubleTapSpeakerToHandset { get; set; }
        public bool GroupTalkIgnoreHandset { get; set; }
        [Required]
        public bool? RecordingToneTelephoneCalls { get; set; }
        [Column("RecordingToneARD")]
        public bool RecordingToneArd { get; set; }
        [Column("RecordingToneMRD")]
        public bool RecordingToneMrd { get; set; }
        public bool RecordingToneHoot { get; set; }
        public bool UnreadMissedCalls { get; set; }
        /// <summary>
        /// The three recording ids are non-nullable ints, so every user must reference a
        /// UserRecording row for each of them. Two or all three ids may hold the same key.
        /// </summary>
        [Column("ITurretRecordingID")]
        public int IturretRecordingId { get; set; }
        [Column("AriaRecordingID")]
        public int AriaRecordingId { get; set; }
        [Column("AyreRecordingID")]
        public int AyreRecordingId { get; set; }
        public bool HandsetPrivacyDefault { get; set; }
        public bool CompliantCallForward { get; set; }

        /// <summary>
        /// UserRecording is reached through three separate foreign keys, so each navigation names
        /// its own inverse collection on UserRecording to keep the relationships apart.
        /// </summary>
        [ForeignKey("AriaRecordingId")]
        [InverseProperty("SipUserAriaRecording")]
        public virtual UserRecording AriaRecording { get; set; }
        [ForeignKey("AyreRecordingId")]
        [InverseProperty("SipUserAyreRecording")]
        public virtual UserRecording AyreRecording { get; set; }
        /// <summary>
        /// The name ends in Navigation because DefaultAppearanceEntry is already taken by the
        /// nullable foreign key property.
        /// </summary>
        [ForeignKey("DefaultAppearanceEntry")]
        [InverseProperty("SipUser")]
        public virtual Pbxappearance DefaultAppearanceEntryNavigation { get; set; }
        [ForeignKey("IturretRecordingId")]
        [InverseProperty("SipUserIturretRecording")]
        public virtual UserRecording IturretRecording { get; set; }
        [ForeignKey("LastSeatedAtIturretId")]
        [InverseProperty("SipUser")]
        public virtual DeskstationDevice LastSeatedAtIturret { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("SipUser")]
        public virtual User User { get; set; }
        /// <summary>
        /// Each child collection pairs with a navigation named User on the child type. That
        /// navigation points back to this SipUser, not to the User entity.
        /// </summary>
        [InverseProperty("User")]
        public virtual ICollection<Alert> Alert { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<IE801user> IE801user { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<KeyEntry> KeyEntry { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<Page> Page { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<PersonalDirectory> PersonalDirectory { get; set; }
    }
}
