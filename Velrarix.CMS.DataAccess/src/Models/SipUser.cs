/*
 * Holds a SIP user's settings: logon details, view modes, call forwarding, alerting, recording
 * tones, handset and audio device choices. Its key is also the foreign key to User, so each User
 * has at most one SipUser. It links to three UserRecording rows, a default PBX appearance and the
 * deskstation device last seated at, and it has collections of Alert, IE801user, KeyEntry, Page
 * and PersonalDirectory rows that point back through their User navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SipUser
    {
        /// <summary>
        /// All five collections start as empty sets so that a new SipUser can take related rows
        /// before any have been loaded.
        /// </summary>
        public SipUser()
        {
            Alert = new HashSet<Alert>();
            IE801user = new HashSet<IE801user>();
            KeyEntry = new HashSet<KeyEntry>();
            Page = new HashSet<Page>();
            PersonalDirectory = new HashSet<PersonalDirectory>();
        }

        [Key]
        public int UserId { get; set; }
        [StringLength(39)]
        public string LogonName { get; set; }
        /// <summary>
        /// Binary value of at most 16 bytes; longer arrays fail validation.
        /// </summary>
        [MaxLength(16)]
        public byte[] LogonPassword { get; set; }
        public int DirectoryViewMode { get; set; }
        public int CallRegisterViewMode { get; set; }
        public int DefaultAppearanceDirectory { get; set; }
        public int? DefaultAppearanceEntry { get; set; }
        public int ShowAppearanceNumberMode { get; set; }
        /// <summary>
        /// [Required] on a bool? makes the column NOT NULL, so neither this nor the other required
        /// bool? settings can be stored as null.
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
        /// <summary>
        /// Mapped to the column LogonName_U, a non-nullable int held separately from LogonName.
        /// </summary>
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
        /// Nullable foreign key, so a user need not have a last seated deskstation device.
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
        /// One of three non-nullable foreign keys into UserRecording, so each SipUser row needs all
        /// three referenced recordings to exist.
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
        /// SipUser has three relationships to UserRecording, so each navigation names its own
        /// inverse collection; without InverseProperty, EF could not pair them.
        /// </summary>
        [ForeignKey(nameof(AriaRecordingId))]
        [InverseProperty(nameof(UserRecording.SipUserAriaRecording))]
        public virtual UserRecording AriaRecording { get; set; }
        [ForeignKey(nameof(AyreRecordingId))]
        [InverseProperty(nameof(UserRecording.SipUserAyreRecording))]
        public virtual UserRecording AyreRecording { get; set; }
        /// <summary>
        /// Named with a Navigation suffix because DefaultAppearanceEntry already holds the nullable
        /// foreign key; a null key leaves this navigation unset.
        /// </summary>
        [ForeignKey(nameof(DefaultAppearanceEntry))]
        [InverseProperty(nameof(Pbxappearance.SipUser))]
        public virtual Pbxappearance DefaultAppearanceEntryNavigation { get; set; }
        [ForeignKey(nameof(IturretRecordingId))]
        [InverseProperty(nameof(UserRecording.SipUserIturretRecording))]
        public virtual UserRecording IturretRecording { get; set; }
        [ForeignKey(nameof(LastSeatedAtIturretId))]
        [InverseProperty(nameof(DeskstationDevice.SipUser))]
        public virtual DeskstationDevice LastSeatedAtIturret { get; set; }
        [ForeignKey(nameof(UserId))]
        [InverseProperty(nameof(Models.User.SipUser))]
        public virtual User User { get; set; }
        /// <summary>
        /// The inverse of each collection is a navigation named User on the dependent type, which
        /// refers back to SipUser.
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
