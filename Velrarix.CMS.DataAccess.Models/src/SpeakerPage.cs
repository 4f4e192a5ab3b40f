/*
 * Maps a named speaker page that belongs to a user. The row is keyed by the pair of PageNumber and
 * UserId, so the same page number can appear for different users but only once for each user.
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
    public class SpeakerPage
    {
        [Key]
        public int PageNumber { get; set; }
        [Key]
        [Column("UserID")]
        public int UserId { get; set; }
        /// <summary>
        /// Optional, and up to 39 characters long.
        /// </summary>
        [StringLength(39)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("UserId")]
        [InverseProperty("SpeakerPage")]
        public virtual User User { get; set; }
    }
}
