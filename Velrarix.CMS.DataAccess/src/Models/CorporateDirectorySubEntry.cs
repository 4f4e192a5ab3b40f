/*
 * Entity for one address of a CorporateDirectory, with an integer Type, an external ID and an LDAP
 * source flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CorporateDirectorySubEntry
    {
		[Key]
		[Column("ID")]
		public int Id { get; set; }
		[Column("ExternalID")]
		public int ExternalId { get; set; }
		/// <summary>
		/// Address is required and capped at 255 characters, which is the value
		/// DataModelProperty.GetMaxLength reports for this property.
		/// </summary>
		[Required]
		[StringLength(255)]
		public string Address { get; set; }
		[Column("CorporateDirectoryID")]
		public int CorporateDirectoryId { get; set; }
        public int Type { get; set; }
		[Required]
		[Column("rv")]
		public byte[] Rv { get; set; }
		[Column("LDAPSource")]
		public bool Ldapsource { get; set; }

        [ForeignKey("CorporateDirectoryId")]
        [InverseProperty("CorporateDirectorySubEntry")]
        public virtual CorporateDirectory CorporateDirectory { get; set; }
    }
}
