/*
 * Maps one server address, port and SSL flag for an LDAP directory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("LDAPServer")]
    public partial class Ldapserver
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so each server belongs to exactly one directory, which lists it in
        /// Ldapdirectory.Ldapserver.
        /// </summary>
        [Column("LDAPDirectoryID")]
        public int LdapdirectoryId { get; set; }
        /// <summary>
        /// Address is optional and capped at 255 characters. Port is a plain int with no range
        /// check in this class.
        /// </summary>
        [StringLength(255)]
        public string Address { get; set; }
        public int Port { get; set; }
        [Column("UseSSL")]
        public bool UseSsl { get; set; }
        public int Type { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("LdapdirectoryId")]
        [InverseProperty("Ldapserver")]
        public virtual Ldapdirectory Ldapdirectory { get; set; }
    }
}
