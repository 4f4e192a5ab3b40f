/*
 * Entity pairing a user with an optional corporate directory entry, with a manual-match flag and
 * an integer Action code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class MergeUsers
    {
        /// <summary>
        /// UserId is both the key and the foreign key to User, so each user has at most one row
        /// here.
        /// </summary>
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        [Column("EntryID")]
        public int? EntryId { get; set; }
        public bool IsManualMatch { get; set; }
        public int Action { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("EntryId")]
        [InverseProperty(nameof(CorporateDirectory.MergeUsers))]
        public virtual CorporateDirectory Entry { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty(nameof(User.MergeUsers))]
        public virtual User User { get; set; }
    }
}
