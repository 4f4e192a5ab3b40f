/*
 * Entity for one sub-entry of a corporate directory entry: a required Address of up to 255
 * characters, an integer Type, an external id and a flag for an LDAP source. Many sub-entries can
 * share one CorporateDirectoryId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CorporateDirectorySubEntry
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ExternalID")]
        public int ExternalId { get; set; }
        [Required]
        [StringLength(255)]
        public string Address { get; set; }
        [Column("CorporateDirectoryID")]
        public int CorporateDirectoryId { get; set; }
        public int Type { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Mapped to the LDAPSource column as a bool, separate from the LdapsourceName string on
        /// CorporateDirectory.
        /// </summary>
        [Column("LDAPSource")]
        public bool Ldapsource { get; set; }

        [ForeignKey("CorporateDirectoryId")]
        [InverseProperty("CorporateDirectorySubEntry")]
        public virtual CorporateDirectory CorporateDirectory { get; set; }
    }
}
