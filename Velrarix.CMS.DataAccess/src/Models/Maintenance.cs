/*
 * Entity holding maintenance settings: integer retention values, a daily run time, failure e-mail
 * options and an optional link to an SMTP server row through SmtpserverId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class Maintenance
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Nullable in C#, but [Required] maps it to a NOT NULL column, so null is not a value the
        /// column can store.
        /// </summary>
        [Required]
        public bool? AutoMaintenanceEnabled { get; set; }
        public bool FailureEmailNotificationEnabled { get; set; }
        /// <summary>
        /// Nullable foreign key, so the SMTP server link is optional.
        /// </summary>
        [Column("SMTPServerID")]
        public int? SmtpserverId { get; set; }
        public int AuditLogRetention { get; set; }
        public int CommsRequestsRetention { get; set; }
        public int TrackingStatsRetention { get; set; }
        public int DatabaseBackupFileRetention { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime DailyMaintenanceTime { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [StringLength(1000)]
        public string FailureRecipientEmailAddresses { get; set; }

        [ForeignKey("SmtpserverId")]
        [InverseProperty(nameof(Smtpserver.Maintenance))]
        public virtual Smtpserver Smtpserver { get; set; }
    }
}
