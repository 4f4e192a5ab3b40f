/*
 * Maps the speaker settings of a key entry. KeyEntryId is both the primary key and the foreign key
 * to KeyEntry, so each key entry has at most one SpeakerKey row. The SpeakerGroup and
 * SpeakerKeyAssociatedKey collections pair with the navigations named KeyEntry on those entities,
 * and those navigations point back at SpeakerKey.
 */
using System.Collections.Generic;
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
    public class SpeakerKey
    {
        /// <summary>
        /// Starts both collections empty, so groups and associated keys can be added before
        /// anything is loaded.
        /// </summary>
        public SpeakerKey()
        {
            SpeakerGroup = new HashSet<SpeakerGroup>();
            SpeakerKeyAssociatedKey = new HashSet<SpeakerKeyAssociatedKey>();
        }

        [Key]
        [Column("KeyEntryID")]
        public int KeyEntryId { get; set; }
        public bool LatchingEnabled { get; set; }
        public bool AllowPaging { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public bool AutoAnswer { get; set; }

        [ForeignKey("KeyEntryId")]
        [InverseProperty("SpeakerKey")]
        public virtual KeyEntry KeyEntry { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual ICollection<SpeakerGroup> SpeakerGroup { get; set; }
        [InverseProperty("KeyEntry")]
        public virtual ICollection<SpeakerKeyAssociatedKey> SpeakerKeyAssociatedKey { get; set; }
    }
}
