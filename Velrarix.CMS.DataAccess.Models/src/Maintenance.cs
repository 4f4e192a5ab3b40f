/*
 * Holds maintenance settings: automatic maintenance, failure email notification through an
 * optional SMTP server, retention periods and the daily run time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class Maintenance
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        public bool? AutoMaintenanceEnabled { get; set; }
        public bool FailureEmailNotificationEnabled { get; set; }
        /// <summary>
        /// Nullable, so notifications can be enabled while no SMTP server is linked. This class
        /// does not tie the two together.
        /// </summary>
        [Column("SMTPServerID")]
        public int? SmtpserverId { get; set; }
        public int AuditLogRetention { get; set; }
        public int CommsRequestsRetention { get; set; }
        public int TrackingStatsRetention { get; set; }
        public int DatabaseBackupFileRetention { get; set; }
        /// <summary>
        /// Mapped to SQL Server datetime, which only accepts dates from 1753 onward, so an unset
        /// DateTime (year 1) fails to save.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DailyMaintenanceTime { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// All recipients share one string of at most 1000 characters.
        /// </summary>
        [StringLength(1000)]
        public string FailureRecipientEmailAddresses { get; set; }

        [ForeignKey("SmtpserverId")]
        [InverseProperty("Maintenance")]
        public virtual Smtpserver Smtpserver { get; set; }
    }
}
