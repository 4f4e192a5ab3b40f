/*
 * Flat text row pairing a user with a voice service and showing both the user permission and the
 * group permission as text. No property is marked [Key] and RowNumber is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class UserVoiceServicePermissionsEnGb
    {
        public long? RowNumber { get; set; }
        /// <summary>
        /// User is optional here, while the service, the mode and both permission fields are
        /// required.
        /// </summary>
        [StringLength(50)]
        public string User { get; set; }
        [Required]
        [Column("Voice Service")]
        [StringLength(50)]
        public string VoiceService { get; set; }
        [Required]
        [Column("Voice Service Mode")]
        [StringLength(18)]
        public string VoiceServiceMode { get; set; }
        [Required]
        [Column("User Permission")]
        [StringLength(15)]
        public string UserPermission { get; set; }
        [Required]
        [Column("Group Permission")]
        [StringLength(15)]
        public string GroupPermission { get; set; }
        /// <summary>
        /// Optional, and holds up to 15 characters.
        /// </summary>
        [Column("Dial Number")]
        [StringLength(15)]
        public string DialNumber { get; set; }
        [Column("Additional Information One")]
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [Column("Additional Information Two")]
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
    }
}
