using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// SB534N synchronisation settings; failures may be mailed through the linked SMTP server.
    /// </summary>
    [Table("SB534NSync")]
    public class Sb534nsync
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so the settings can exist with no SMTP server linked.
        /// </summary>
        [Column("SMTPServerID")]
        public int? SmtpserverId { get; set; }

        [ForeignKey("SmtpserverId")]
        [InverseProperty(nameof(Models.Smtpserver.Sb534nsync))]
        public virtual Smtpserver Smtpserver { get; set; }
    }
}
