/*
 * Lists one LDAP server of an Ldapdirectory, with its address, port, SSL flag and integer type.
 * LdapdirectoryId is a non-nullable int, so every server must belong to exactly one directory.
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
        [Column("LDAPDirectoryID")]
        public int LdapdirectoryId { get; set; }
        /// <summary>
        /// The address allows up to 255 characters and carries no [Required], so it may be null.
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
