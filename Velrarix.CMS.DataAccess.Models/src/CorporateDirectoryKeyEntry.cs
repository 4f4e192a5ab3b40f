/*
 * Link entity joining a KeyEntry to a CorporateDirectory. KeyEntryId is both the key and a foreign
 * key, so each KeyEntry appears in at most one row here, while one directory can have many rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CorporateDirectoryKeyEntry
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
        /// <summary>
        /// This navigation uses the key column as its foreign key, which makes this a one-to-one
        /// extension of KeyEntry.
        /// </summary>
        [ForeignKey("KeyEntryId")]
        [InverseProperty("CorporateDirectoryKeyEntry")]
        public virtual KeyEntry KeyEntry { get; set; }
    }
}
