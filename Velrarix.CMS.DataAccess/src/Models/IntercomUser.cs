/*
 * Maps the intercom settings of a user, keyed by UserId, which also links one-to-one to User. It
 * holds three foreign keys to UserRecording and a nullable link to a Site through
 * FavouriteSiteDirectory. It also holds a nullable self-reference for call forwarding, whose
 * reverse side, InverseCallForwardingUser, lists the users that forward to this one. The
 * constructor creates both collections empty, so a new instance can be filled at once.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class IntercomUser
    {
        public IntercomUser()
        {
            InverseCallForwardingUser = new HashSet<IntercomUser>();
            PrivateDirectory = new HashSet<PrivateDirectory>();
        }

        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [StringLength(15)]
        public string DialNumber { get; set; }
        [StringLength(16)]
        public string LogonId { get; set; }
        [Column("LogonId_U")]
        public int LogonIdU { get; set; }
        /// <summary>
        /// Unlike the string LogonId, the PIN is stored as raw bytes, capped at 16.
        /// </summary>
        [Column("LogonPIN")]
        [MaxLength(16)]
        public byte[] LogonPin { get; set; }
        public bool MuteHootChannel { get; set; }
        public bool TalkLatched { get; set; }
        [Required]
        public bool? AutoAnswer { get; set; }
        public int FavouriteDirectory { get; set; }
        public int? FavouriteSiteDirectory { get; set; }
        public int HomePage { get; set; }
        [Required]
        public bool? MasterVolumeAffectsSpeakerChannels { get; set; }
        public int IdlePage { get; set; }
        public bool AutoCallback { get; set; }
        [Column("CallForwardingUserID")]
        public int? CallForwardingUserId { get; set; }
        public int CallForwardingMode { get; set; }
        /// <summary>
        /// This key is non-nullable, as is Se708recordingId, so those two recording links are
        /// required. Id704recordingId is int?, so its link is optional.
        /// </summary>
        [Column("ID712RecordingID")]
        public int Id712recordingId { get; set; }
        [Column("SE708RecordingID")]
        public int Se708recordingId { get; set; }
        [Column("ID704HomePage")]
        public int Id704homePage { get; set; }
        [Column("ID704GroupTalkLatching")]
        public bool Id704groupTalkLatching { get; set; }
        [Column("ID704RecordingID")]
        public int? Id704recordingId { get; set; }
        /// <summary>
        /// The password and its security stamp are byte arrays capped at 256 and 16 bytes. Neither
        /// is [Required], so both may be null.
        /// </summary>
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        /// <summary>
        /// A null CallForwardingUserId means no forwarding target. When it is set, it points at
        /// another IntercomUser row, and that user's InverseCallForwardingUser then includes this
        /// one.
        /// </summary>
        [ForeignKey("CallForwardingUserId")]
        [InverseProperty(nameof(IntercomUser.InverseCallForwardingUser))]
        public virtual IntercomUser CallForwardingUser { get; set; }
        [ForeignKey("FavouriteSiteDirectory")]
        [InverseProperty("IntercomUser")]
        public virtual Site FavouriteSiteDirectoryNavigation { get; set; }
        /// <summary>
        /// Three navigations target UserRecording, so each names its own inverse property. Without
        /// these names, EF Core could not tell which foreign key pairs with which collection on
        /// UserRecording.
        /// </summary>
        [ForeignKey("Id704recordingId")]
        [InverseProperty("IntercomUserId704recording")]
        public virtual UserRecording Id704recording { get; set; }
        [ForeignKey("Id712recordingId")]
        [InverseProperty("IntercomUserId712recording")]
        public virtual UserRecording Id712recording { get; set; }
        [ForeignKey("Se708recordingId")]
        [InverseProperty("IntercomUserSe708recording")]
        public virtual UserRecording Se708recording { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("IntercomUser")]
        public virtual User User { get; set; }
        [InverseProperty(nameof(IntercomUser.CallForwardingUser))]
        public virtual ICollection<IntercomUser> InverseCallForwardingUser { get; set; }
        [InverseProperty(nameof(Models.PrivateDirectory.User))]
        public virtual ICollection<PrivateDirectory> PrivateDirectory { get; set; }
    }
}
