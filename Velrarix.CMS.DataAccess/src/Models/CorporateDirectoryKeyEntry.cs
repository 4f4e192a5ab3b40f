/*
 * Entity joining a KeyEntry to a CorporateDirectory. KeyEntryId is both the key and the foreign
 * key to KeyEntry, so each key entry links to at most one directory.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CorporateDirectoryKeyEntry
    {
		[Key]
		[Column("KeyEntryID")]
		public int KeyEntryId { get; set; }
		[Column("CorporateDirectoryID")]
		public int CorporateDirectoryId { get; set; }
		[Required]
		[Column("rv")]
		public byte[] Rv { get; set; }

        [ForeignKey("CorporateDirectoryId")]
        [InverseProperty("CorporateDirectoryKeyEntry")]
        public virtual CorporateDirectory CorporateDirectory { get; set; }
        [ForeignKey("KeyEntryId")]
        [InverseProperty("CorporateDirectoryKeyEntry")]
        public virtual KeyEntry KeyEntry { get; set; }
    }
}
