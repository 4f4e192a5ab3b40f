/*
 * Entity Framework entity for a named SMTP server stored in table SMTPServer. It holds the
 * address, port, SSL flag, login, sender address, and a password kept as bytes with a separate
 * security stamp. AutoSync, Maintenance and Sb534nsync rows reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SMTPServer")]
    public class Smtpserver
    {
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
        public string Name { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        public int Port { get; set; }
        [Column("UseSSL")]
        public bool UseSsl { get; set; }
        [StringLength(256)]
        public string Login { get; set; }
        [StringLength(256)]
        public string SenderEmailAddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Password and PasswordSecurityStamp are byte arrays capped at 272 and 16 bytes rather
        /// than text.
        /// </summary>
        [MaxLength(272)]
        public byte[] Password { get; set; }
        [MaxLength(16)]
        public byte[] PasswordSecurityStamp { get; set; }

        /// <summary>
        /// AutoSync pairs this collection with its AutoLdapsyncSmtpserver navigation, not with one
        /// named Smtpserver like the other two collections.
        /// </summary>
        [InverseProperty("AutoLdapsyncSmtpserver")]
        public virtual ICollection<AutoSync> AutoSync { get; set; }
        [InverseProperty("Smtpserver")]
        public virtual ICollection<Maintenance> Maintenance { get; set; }
        [InverseProperty("Smtpserver")]
        public virtual ICollection<Sb534nsync> Sb534nsync { get; set; }
    }
}
