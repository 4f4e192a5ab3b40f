/*
 * Entity for a directory entry with long and short labels, an external ID, a default sub-entry ID,
 * an optional GUID, an LDAP source name and a pending-deletion flag. Its key entries, sub-entries
 * and MergeUsers rows are attached as child collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CorporateDirectory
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
		/// DefaultSubEntryId is a plain int with no ForeignKey attribute, so nothing in this model
		/// ties it to a CorporateDirectorySubEntry row.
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
        /// MergeUsers points back through a navigation named Entry, which is why this inverse name
        /// differs from the other two.
        /// </summary>
        [InverseProperty("Entry")]
        public virtual ICollection<MergeUsers> MergeUsers { get; set; }
    }
}
