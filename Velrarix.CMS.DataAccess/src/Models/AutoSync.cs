/*
 * Holds one row of automatic sync settings: enabled flags and intervals for the ICS, SB534N and
 * CloudBase syncs, and for LDAP a daily sync time and failure email settings. The nullable
 * AutoLdapsyncSmtpserverId optionally links the row to an Smtpserver through
 * AutoLdapsyncSmtpserver.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class AutoSync
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// [Required] maps this column as non-nullable even though the property type is bool?, so
        /// an instance left at its default null has no valid stored value.
        /// </summary>
        [Required]
        [Column("AutoICSSyncEnabled")]
        public bool? AutoIcssyncEnabled { get; set; }
        [Column("AutoICSSyncInterval")]
        public int AutoIcssyncInterval { get; set; }
        [Column("AutoSB534NSyncEnabled")]
        public bool AutoSb534nsyncEnabled { get; set; }
        [Column("AutoSB534NSyncInterval")]
        public int AutoSb534nsyncInterval { get; set; }
        [Column("AutoSB534NICSSyncEnabled")]
        public bool AutoSb534nicssyncEnabled { get; set; }
        [Column("AutoSB534NDeviceSyncEnabled")]
        public bool AutoSb534ndeviceSyncEnabled { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("AutoLDAPSyncEnabled")]
        public bool AutoLdapsyncEnabled { get; set; }
        /// <summary>
        /// TypeName pins the store type to datetime instead of the provider's default mapping for
        /// DateTime.
        /// </summary>
        [Column("AutoLDAPSyncDailySyncTime", TypeName = "datetime")]
        public DateTime AutoLdapsyncDailySyncTime { get; set; }
        [Column("AutoLDAPSyncFailureEmailNotificationEnabled")]
        public bool AutoLdapsyncFailureEmailNotificationEnabled { get; set; }
        [Column("AutoLDAPSyncFailureRecipientEmailAddress")]
        [StringLength(256)]
        public string AutoLdapsyncFailureRecipientEmailAddress { get; set; }
        /// <summary>
        /// Nullable, so the SMTP link is optional; when set, the row appears under that server's
        /// AutoSync navigation.
        /// </summary>
        [Column("AutoLDAPSyncSMTPServerID")]
        public int? AutoLdapsyncSmtpserverId { get; set; }
        [Required]
        public bool? AutoCloudBaseSyncEnabled { get; set; }
        public int AutoCloudBaseSyncInterval { get; set; }

        [ForeignKey("AutoLdapsyncSmtpserverId")]
        [InverseProperty("AutoSync")]
        public virtual Smtpserver AutoLdapsyncSmtpserver { get; set; }
    }
}
