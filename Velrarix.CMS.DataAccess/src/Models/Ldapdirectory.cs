/*
 * Describes an LDAP directory: its login, its search root and filter, and a set of mapping strings
 * capped at 50 or 256 characters. The password is held as bytes together with a separate stamp.
 * The constructor starts the Ldapserver collection empty, so servers can be attached to a new
 * directory.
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
        public Ldapdirectory()
        {
            Ldapserver = new HashSet<Ldapserver>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Name and SearchRoot are the only required strings here; Login, Filter and every mapping
        /// may be null.
        /// </summary>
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
        /// The password allows up to 272 bytes and its stamp up to 16 bytes. Neither is [Required],
        /// so both are optional.
        /// </summary>
        [MaxLength(272)]
        public byte[] Password { get; set; }
        [MaxLength(16)]
        public byte[] PasswordSecurityStamp { get; set; }

        /// <summary>
        /// This collection pairs with Ldapserver.Ldapdirectory, so it fills from servers whose
        /// LdapdirectoryId equals this Id.
        /// </summary>
        [InverseProperty("Ldapdirectory")]
        public virtual ICollection<Ldapserver> Ldapserver { get; set; }
    }
}
