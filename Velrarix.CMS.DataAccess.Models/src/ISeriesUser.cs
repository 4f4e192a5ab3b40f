/*
 * Maps iSeriesUser as a one-to-one extension of User, with UserId serving as both key and foreign
 * key. Each row holds logon details, alert, microphone, switch, button and headset modes, and the
 * user's voice services.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesUser")]
    public class ISeriesUser
    {
        public ISeriesUser()
        {
            // Starts the collection empty so callers can add voice services to a new user without
            // a null check.
            this.UserVoiceService = new HashSet<UserVoiceService>();
        }
        
        [Key]
        public int UserId { get; set; }
        /// <summary>
        /// Logon id and PIN are strings of at most four characters; LogonIdU is a separate int
        /// column, LogonId_U.
        /// </summary>
        [StringLength(4)]
        public string LogonId { get; set; }
        [Column("LogonId_U")]
        public int LogonIdU { get; set; }
        [Column("LogonPIN")]
        [StringLength(4)]
        public string LogonPin { get; set; }
        public int CallWaitingAlertMode { get; set; }
        [Column("CBMicMode")]
        public int CbmicMode { get; set; }
        public int OnOffSwitchMode { get; set; }
        public int PushButtonMode { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int HeadsetMode { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("ISeriesUser")]
        public virtual User User { get; set; }
        /// <summary>
        /// Pairs with a User property on UserVoiceService that points back to this class.
        /// </summary>
        [InverseProperty("User")]
        public virtual ICollection<UserVoiceService> UserVoiceService { get; set; }
    }
}
