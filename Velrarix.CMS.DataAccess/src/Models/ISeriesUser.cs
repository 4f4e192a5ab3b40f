/*
 * Stores the iSeries settings of a user in iSeriesUser, keyed by UserId. UserId is also the
 * foreign key to User, so each user has at most one row. The constructor fills UserVoiceService
 * with an empty set, so links can be added to a new instance without a null check. That collection
 * pairs with UserVoiceService.User through InverseProperty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesUser")]
    public partial class ISeriesUser
    {
        public ISeriesUser()
        {
            UserVoiceService = new HashSet<UserVoiceService>();
        }

        [Key]
        public int UserId { get; set; }
        [StringLength(4)]
        public string LogonId { get; set; }
        [Column("LogonId_U")]
        public int LogonIdU { get; set; }
        /// <summary>
        /// The PIN is kept as a string of at most four characters, so leading zeros are preserved.
        /// </summary>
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
        /// Lists the UserVoiceService rows whose User navigation points back to this iSeries user.
        /// </summary>
        [InverseProperty(nameof(Models.UserVoiceService.User))]
        public virtual ICollection<UserVoiceService> UserVoiceService { get; set; }
    }
}
