/*
 * Maps a User's intercom settings as a one-to-one extension, with UserId serving as both key and
 * foreign key. Besides logon, audio, page and forwarding settings, the class links back to itself
 * for call forwarding and to a Site for a favourite directory. It also links to three
 * UserRecording rows, each through its own foreign key and InverseProperty name, so the three
 * relationships stay separate.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class IntercomUser
    {
        public IntercomUser()
        {
            // Empty sets let new instances collect forwarding users and private directory entries
            // without null checks.
            InverseCallForwardingUser = new HashSet<IntercomUser>();
            this.PrivateDirectory = new HashSet<PrivateDirectory>();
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
        /// Unlike the iSeries PIN string, this PIN is held as up to 16 bytes.
        /// </summary>
        [Column("LogonPIN")]
        [MaxLength(16)]
        public byte[] LogonPin { get; set; }
        public bool MuteHootChannel { get; set; }
        public bool TalkLatched { get; set; }
        /// <summary>
        /// Nullable in C# but Required, so the column stays non-nullable;
        /// MasterVolumeAffectsSpeakerChannels follows the same pattern.
        /// </summary>
        [Required]
        public bool? AutoAnswer { get; set; }
        public int FavouriteDirectory { get; set; }
        public int? FavouriteSiteDirectory { get; set; }
        public int HomePage { get; set; }
        [Required]
        public bool? MasterVolumeAffectsSpeakerChannels { get; set; }
        public int IdlePage { get; set; }
        public bool AutoCallback { get; set; }
        /// <summary>
        /// Nullable self-reference: null means no forwarding target; otherwise it names another
        /// IntercomUser, which then lists this one in InverseCallForwardingUser.
        /// </summary>
        [Column("CallForwardingUserID")]
        public int? CallForwardingUserId { get; set; }
        public int CallForwardingMode { get; set; }
        /// <summary>
        /// Id712recordingId and Se708recordingId are non-nullable ints, so those recording links
        /// are required, while Id704recordingId is nullable and optional.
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
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        [ForeignKey("CallForwardingUserId")]
        [InverseProperty("InverseCallForwardingUser")]
        public virtual IntercomUser CallForwardingUser { get; set; }
        /// <summary>
        /// FavouriteSiteDirectory is nullable, so this Site link is optional, unlike the plain int
        /// FavouriteDirectory.
        /// </summary>
        [ForeignKey("FavouriteSiteDirectory")]
        [InverseProperty("IntercomUser")]
        public virtual Site FavouriteSiteDirectoryNavigation { get; set; }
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
        /// <summary>
        /// Holds every IntercomUser whose CallForwardingUserId points at this user.
        /// </summary>
        [InverseProperty("CallForwardingUser")]
        public virtual ICollection<IntercomUser> InverseCallForwardingUser { get; set; }
        [InverseProperty("User")]
        public virtual ICollection<PrivateDirectory> PrivateDirectory { get; set; }
    }
}
