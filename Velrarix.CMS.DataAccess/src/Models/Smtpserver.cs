/*
 * Maps one row of the SMTPServer table for Entity Framework: connection settings (address, port,
 * SSL flag, login, sender address) plus a password and a security stamp held as byte arrays. The
 * three collections are the inverse ends of navigations declared on AutoSync, Maintenance and
 * Sb534nsync, so EF fills them from those entities' foreign keys to this server.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SMTPServer")]
    public class Smtpserver
    {
        /// <summary>
        /// Starts every navigation collection empty, so callers can add related rows to a new
        /// instance without a null check.
        /// </summary>
        public Smtpserver()
        {
            AutoSync = new HashSet<AutoSync>();
            Maintenance = new HashSet<Maintenance>();
            Sb534nsync = new HashSet<Sb534nsync>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = null!;
        [StringLength(255)]
        public string? Address { get; set; }
        public int Port { get; set; }
        [Column("UseSSL")]
        public bool UseSsl { get; set; }
        [StringLength(256)]
        public string? Login { get; set; }
        [StringLength(256)]
        public string? SenderEmailAddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        [MaxLength(272)]
        public byte[]? Password { get; set; }
        [MaxLength(16)]
        public byte[]? PasswordSecurityStamp { get; set; }

        [InverseProperty("AutoLdapsyncSmtpserver")]
        public virtual ICollection<AutoSync> AutoSync { get; set; }
        [InverseProperty("Smtpserver")]
        public virtual ICollection<Maintenance> Maintenance { get; set; }
        [InverseProperty("Smtpserver")]
        public virtual ICollection<Sb534nsync> Sb534nsync { get; set; }
    }
}
