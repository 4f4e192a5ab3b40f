/*
 * Holds one merge record per user: the key is also the foreign key to User, so each user has at
 * most one row, and EntryId can link the user to a CorporateDirectory entry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class MergeUsers
    {
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        /// <summary>
        /// This id is nullable, so the Entry link is optional.
        /// </summary>
        [Column("EntryID")]
        public int? EntryId { get; set; }
        public bool IsManualMatch { get; set; }
        public int Action { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("EntryId")]
        [InverseProperty("MergeUsers")]
        public virtual CorporateDirectory Entry { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("MergeUsers")]
        public virtual User User { get; set; }
    }
}
