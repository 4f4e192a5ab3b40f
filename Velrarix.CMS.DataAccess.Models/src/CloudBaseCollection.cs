/*
 * Maps a database row keyed by an ID column to a class whose scalar properties are renamed to
 * their columns through Column attributes. Each navigation property is tied to its id property
 * through ForeignKey and to the property on the other side through InverseProperty. Nullable int
 * ids make a link optional, while non-nullable ids such as CmsconnectionId, CallLoggingId,
 * RecordingId and SnmpId make it required. The collection properties hold the rows on the many
 * side of one-to-many links and start out empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CloudBaseCollection : IRealIdentifier
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so code can add related rows to a new
        /// instance without first checking for null.
        /// </summary>
        public CloudBaseCollection()
        {
            CloudBaseServer = new HashSet<CloudBaseServer>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            GroupCloudBaseCollectionPermission = new HashSet<GroupCloudBaseCollectionPermission>();
            SoftClientUser = new HashSet<SoftClientUser>();
            UserCloudBaseCollectionPermission = new HashSet<UserCloudBaseCollectionPermission>();
            UserDeviceSeatMap = new HashSet<UserDeviceSeatMap>();
        }

        /// <summary>
        /// The primary key is stored in a column named ID.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Column("SiteID")]
        public int? SiteId { get; set; }
        [Column("RegionID")]
        public int? RegionId { get; set; }
        [Column("CMSServerAddressID")]
        public int? CmsserverAddressId { get; set; }
        [Column("CMSConnectionID")]
        public int CmsconnectionId { get; set; }
        [Column("DHCPTimeout")]
        public int Dhcptimeout { get; set; }
        [Column("NTPServerAddressID")]
        public int? NtpserverAddressId { get; set; }
        [Column("BackupNTPServerAddressID")]
        public int? BackupNtpserverAddressId { get; set; }
        /// <summary>
        /// The type is nullable, but Required makes validation reject null; EnableLiveUpdates and
        /// EnableSshaccess follow the same rule.
        /// </summary>
        [Required]
        [Column("DomainViaDHCP")]
        public bool? DomainViaDhcp { get; set; }
        /// <summary>
        /// The DNS domain text is required and may hold at most 37 characters.
        /// </summary>
        [Required]
        [Column("DNSDomain")]
        [StringLength(37)]
        public string Dnsdomain { get; set; }
        [Column("MediaSbRTPID")]
        public int MediaSbRtpid { get; set; }
        [Column("MediaRTPSIPID")]
        public int MediaRtpsipid { get; set; }
        [Column("PrimaryVLAN")]
        public int? PrimaryVlan { get; set; }
        public int Locale { get; set; }
        [Column("NTPTimezone")]
        public int Ntptimezone { get; set; }
        public bool EnableAutoDiscovery { get; set; }
        [Required]
        public bool? EnableLiveUpdates { get; set; }
        [Column("ComITServerID")]
        public int? ComItserverId { get; set; }
        [Column("SystemLogServerAddressID")]
        public int? SystemLogServerAddressId { get; set; }
        [Column("CallLoggingID")]
        public int CallLoggingId { get; set; }
        [Column("RecordingID")]
        public int RecordingId { get; set; }
        public int SnmpId { get; set; }
        [Column("BackupCMSServerAddressID")]
        public int? BackupCmsserverAddressId { get; set; }
        public bool MultipleStreamsAllowed { get; set; }
        [Required]
        [Column("EnableSSHAccess")]
        public bool? EnableSshaccess { get; set; }
        [Column("DiagnosticServerAddressID")]
        public int? DiagnosticServerAddressId { get; set; }
        /// <summary>
        /// Guid is a second identifier kept alongside the integer key Id.
        /// </summary>
        public Guid Guid { get; set; }

        //inverse foreignkeys
        [InverseProperty("CloudBaseCollectionBackupCmsserverAddress")]
        [ForeignKey("BackupCmsserverAddressId")]
        public virtual CmsserverAddress BackupCmsserverAddress { get; set; }
        /// <summary>
        /// Backup and primary NTP links share the NtpserverAddress type, and their distinct
        /// InverseProperty names keep the two relationships apart.
        /// </summary>
        [InverseProperty("CloudBaseCollectionBackupNtpserverAddress")]
        [ForeignKey("BackupNtpserverAddressId")]
        public virtual NtpserverAddress BackupNtpserverAddress { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("CallLoggingId")]
        public virtual CallLogging CallLogging { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("CmsconnectionId")]
        public virtual Cmsconnection Cmsconnection { get; set; }
        /// <summary>
        /// CmsserverAddress is referenced twice, here and through BackupCmsserverAddress; the
        /// different InverseProperty names let each link map to its own id column.
        /// </summary>
        [InverseProperty("CloudBaseCollectionCmsserverAddress")]
        [ForeignKey("CmsserverAddressId")]
        public virtual CmsserverAddress CmsserverAddress { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("ComItserverId")]
        public virtual ComItserver ComItserver { get; set; }
        /// <summary>
        /// The diagnostic server link targets a FileServerAddress row rather than a type of its
        /// own.
        /// </summary>
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("DiagnosticServerAddressId")]
        public virtual FileServerAddress DiagnosticServerAddress { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("MediaRtpsipid")]
        public virtual MediaRtpsip MediaRtpsip { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("MediaSbRtpid")]
        public virtual MediaSbRtp MediaSbRtp { get; set; }
        [InverseProperty("CloudBaseCollectionNtpserverAddress")]
        [ForeignKey("NtpserverAddressId")]
        public virtual NtpserverAddress NtpserverAddress { get; set; }
        /// <summary>
        /// PrimaryVlan is the id property itself, so the navigation is named PrimaryVlanNavigation
        /// to avoid a name clash.
        /// </summary>
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("PrimaryVlan")]
        public virtual Vlan PrimaryVlanNavigation { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("RecordingId")]
        public virtual Recording Recording { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("RegionId")]
        public virtual Region Region { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("SiteId")]
        public virtual Site Site { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("SnmpId")]
        public virtual Snmp Snmp { get; set; }
        [InverseProperty("CloudBaseCollection")]
        [ForeignKey("SystemLogServerAddressId")]
        public virtual SystemLogServerAddress SystemLogServerAddress { get; set; }

        /// <summary>
        /// Each collection holds the rows whose navigation, named in InverseProperty, points back
        /// to this row.
        /// </summary>
        [InverseProperty("CloudBaseCollection")]
        public virtual ICollection<CloudBaseServer> CloudBaseServer { get; set; }
        [InverseProperty("CloudBaseCollection")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("CloudBaseCollection")]
        public virtual ICollection<GroupCloudBaseCollectionPermission> GroupCloudBaseCollectionPermission { get; set; }
        /// <summary>
        /// SoftClientUser links back through SelectedCloudBaseCollection, not through a property
        /// named CloudBaseCollection like the other collections.
        /// </summary>
        [InverseProperty("SelectedCloudBaseCollection")]
        public virtual ICollection<SoftClientUser> SoftClientUser { get; set; }
        [InverseProperty("CloudBaseCollection")]
        public virtual ICollection<UserCloudBaseCollectionPermission> UserCloudBaseCollectionPermission { get; set; }
        [InverseProperty("CloudBaseCollection")]
        public virtual ICollection<UserDeviceSeatMap> UserDeviceSeatMap { get; set; }
    }
}
