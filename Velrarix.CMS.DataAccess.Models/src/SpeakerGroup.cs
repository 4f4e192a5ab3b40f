/*
 * Maps one group membership of a speaker key. The row is keyed by the pair of KeyEntryId and
 * Group, so a key can sit in several groups but only once in each.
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
    public class SpeakerGroup
    {
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Key]
        public int Group { get; set; }

        /// <summary>
        /// This navigation points at SpeakerKey, not at KeyEntry, despite its name.
        /// </summary>
        [ForeignKey("KeyEntryId")]
        [InverseProperty("SpeakerGroup")]
        public virtual SpeakerKey KeyEntry { get; set; }
    }
}
