/*
 * Maps one associated-key entry of a speaker key for a given speaker page. The row is keyed by the
 * pair of KeyEntryId and SpeakerPage, so each speaker key has at most one entry per page.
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
    public class SpeakerKeyAssociatedKey
    {
        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        [Key]
        public int SpeakerPage { get; set; }
        /// <summary>
        /// A nullable foreign key to KeyEntry. It is exposed as AssociatedKeyNavigation because
        /// this property already uses the name AssociatedKey, and when the key is null that
        /// navigation is null too.
        /// </summary>
        public int? AssociatedKey { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int Priority { get; set; }
        public int AutomaticLevelReduction { get; set; }

        [ForeignKey("AssociatedKey")]
        [InverseProperty("SpeakerKeyAssociatedKey")]
        public virtual KeyEntry AssociatedKeyNavigation { get; set; }
        [ForeignKey("KeyEntryId")]
        [InverseProperty("SpeakerKeyAssociatedKey")]
        public virtual SpeakerKey KeyEntry { get; set; }
    }
}
