/*
 * Maps an LDAP directory definition: login and search settings, mappings from directory attributes
 * to label and number fields, and the servers it is reached through. StringLength limits become
 * column max lengths. Among the strings, only Name and SearchRoot are required.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("LDAPDirectory")]
    public partial class Ldapdirectory
    {
        /// <summary>
        /// Starts the server list empty, so servers can be added to a new directory before it is
        /// saved.
        /// </summary>
        public Ldapdirectory()
        {
            Ldapserver = new HashSet<Ldapserver>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(256)]
        public string Login { get; set; }
        [Required]
        [StringLength(256)]
        public string SearchRoot { get; set; }
        [StringLength(256)]
        public string Filter { get; set; }
        [StringLength(50)]
        public string ShortLabelMapping { get; set; }
        [StringLength(50)]
        public string LongLabelMapping { get; set; }
        [StringLength(256)]
        public string MainOfficeMapping { get; set; }
        /// <summary>
        /// The property is Ddimapping but the column is DDIMapping, so queries written in SQL must
        /// use the column name.
        /// </summary>
        [Column("DDIMapping")]
        [StringLength(256)]
        public string Ddimapping { get; set; }
        [StringLength(256)]
        public string MobileMapping { get; set; }
        [StringLength(256)]
        public string HomeMapping { get; set; }
        [StringLength(256)]
        public string GeneralMapping { get; set; }
        [StringLength(256)]
        public string IntercomMapping { get; set; }
        [StringLength(256)]
        public string ToneToLineMapping { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// The password is kept as bytes, not text, up to 272 bytes, alongside a security stamp of
        /// at most 16 bytes. Both are optional.
        /// </summary>
        [MaxLength(272)]
        public byte[] Password { get; set; }
        [MaxLength(16)]
        public byte[] PasswordSecurityStamp { get; set; }

        [InverseProperty("Ldapdirectory")]
        public virtual ICollection<Ldapserver> Ldapserver { get; set; }
    }
}
