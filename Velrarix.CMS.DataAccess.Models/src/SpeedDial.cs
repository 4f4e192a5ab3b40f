/*
 * Maps one speed-dial key of a user, keyed by the pair of UserId and KeyIndex. Its target is held
 * in two nullable columns, one pointing at a VoiceService and one at another User.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SpeedDial
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Key]
        public int KeyIndex { get; set; }
        [Column("TargetVoiceServiceID")]
        public int? TargetVoiceServiceId { get; set; }
        [Column("TargetUserID")]
        public int? TargetUserId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// User is referenced twice, so each navigation names its own collection on User with
        /// [InverseProperty]. SpeedDialTargetUser serves the target here, and SpeedDialUser serves
        /// the owner below.
        /// </summary>
        [ForeignKey("TargetUserId")]
        [InverseProperty("SpeedDialTargetUser")]
        public virtual User TargetUser { get; set; }
        [ForeignKey("TargetVoiceServiceId")]
        [InverseProperty("SpeedDial")]
        public virtual VoiceService TargetVoiceService { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("SpeedDialUser")]
        public virtual User User { get; set; }
    }
}
