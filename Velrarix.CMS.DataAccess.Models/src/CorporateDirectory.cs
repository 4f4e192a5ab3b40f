/*
 * Entity for a corporate directory entry with a 40-character long label and a 20-character short
 * label, an external id, a default sub-entry id, an optional GUID, a pending-deletion flag and an
 * LDAP source name. Sub-entries, key-entry links and MergeUsers rows refer back to it. The
 * constructor starts all three collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CorporateDirectory
    {
        public CorporateDirectory()
        {
            CorporateDirectoryKeyEntry = new HashSet<CorporateDirectoryKeyEntry>();
            CorporateDirectorySubEntry = new HashSet<CorporateDirectorySubEntry>();
            MergeUsers = new HashSet<MergeUsers>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ExternalID")]
        public int ExternalId { get; set; }
        /// <summary>
        /// This class declares no navigation for this plain int, so nothing here ties it to a
        /// CorporateDirectorySubEntry row.
        /// </summary>
        [Column("DefaultSubEntryID")]
        public int DefaultSubEntryId { get; set; }
        [Required]
        [StringLength(40)]
        public string LongLabel { get; set; }
        [Required]
        [StringLength(20)]
        public string ShortLabel { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("GuID")]
        public Guid? GuId { get; set; }
        public bool PendingDeletion { get; set; }
        [Column("LDAPSourceName")]
        [StringLength(50)]
        public string LdapsourceName { get; set; }

        [InverseProperty("CorporateDirectory")]
        public virtual ICollection<CorporateDirectoryKeyEntry> CorporateDirectoryKeyEntry { get; set; }
        [InverseProperty("CorporateDirectory")]
        public virtual ICollection<CorporateDirectorySubEntry> CorporateDirectorySubEntry { get; set; }
        /// <summary>
        /// MergeUsers pairs with a navigation named Entry rather than CorporateDirectory.
        /// </summary>
        [InverseProperty("Entry")]
        public virtual ICollection<MergeUsers> MergeUsers { get; set; }
    }
}
