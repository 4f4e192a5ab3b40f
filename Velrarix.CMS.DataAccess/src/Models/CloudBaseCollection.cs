using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Device-collection settings row. Most network, media, logging and server settings are held as
    /// foreign keys to separate tables.
    /// </summary>
    public  class CloudBaseCollection : IRealIdentifier
	{
		/// <summary>
		/// Starts each child collection as an empty set so callers can add to it without a null
		/// check.
		/// </summary>
		public CloudBaseCollection()
		{
			this.CloudBaseServer = new HashSet<CloudBaseServer>();
			this.DeviceDefaults = new HashSet<DeviceDefaults>();
			this.GroupCloudBaseCollectionPermission = new HashSet<GroupCloudBaseCollectionPermission>();
			this.SoftClientUser = new HashSet<SoftClientUser>();
			this.UserCloudBaseCollectionPermission = new HashSet<UserCloudBaseCollectionPermission>();
			this.UserDeviceSeatMap = new HashSet<UserDeviceSeatMap>();
		}


		/// <summary>Gets or sets the identifier.
		/// 
		/// Defined by DB schema CloudBaseCollection.ID int .
		/// </summary>
		/// <value>The identifier.</value>
		[Key]
		[Column(name: "ID")]
		public int Id { get; set; }


		/// <summary>Gets or sets the rv.
		/// 
		/// Defined by DB schema CloudBaseCollection.rv timestamp .
		/// </summary>
		/// <value>The rv.</value>
		[Required]
		[Column(name: "rv")]
		public byte[] Rv { get; set; }


		/// <summary>Gets or sets the name.
		/// 
		/// Defined by DB schema CloudBaseCollection.Name nvarchar(50) .
		/// </summary>
		/// <value>The name.</value>
		[Required]
		[StringLength(maximumLength: 50)]
		public String Name { get; set; }


		/// <summary>Gets or sets the foreign key to Site(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.SiteID int null .
		/// </summary>
		/// <value>The identifier of the site.</value>
		[Column(name: "SiteID")]
		public int? SiteId { get; set; }


		/// <summary>Gets or sets the foreign key to Region(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.RegionID int null .
		/// </summary>
		/// <value>The identifier of the region.</value>
		[Column(name: "RegionID")]
		public int? RegionId { get; set; }


		/// <summary>Gets or sets the foreign key to CmsserverAddress(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.CMSServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the CMS server address.</value>
		[Column(name: "CMSServerAddressID")]
		public int? CmsserverAddressId { get; set; }


		/// <summary>Gets or sets the foreign key to Cmsconnection(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.CMSConnectionID int .
		/// </summary>
		/// <value>The identifier of the CMS connection.</value>
		[Column(name: "CMSConnectionID")]
		public int CmsconnectionId { get; set; }


		/// <summary>Gets or sets the DHCPTimeout.
		/// 
		/// Defined by DB schema CloudBaseCollection.DHCPTimeout int .
		/// </summary>
		/// <value>The DHCPTimeout.</value>
		[Column(name: "DHCPTimeout")]
		public int Dhcptimeout { get; set; }


		/// <summary>Gets or sets the foreign key to NtpserverAddress(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.NTPServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the NTP server address.</value>
		[Column(name: "NTPServerAddressID")]
		public int? NtpserverAddressId { get; set; }


		/// <summary>Gets or sets the BackupNTPServerAddressID.
		/// 
		/// Defined by DB schema CloudBaseCollection.BackupNTPServerAddressID int null .
		/// </summary>
		/// <value>The BackupNTPServerAddressID.</value>
		[Column(name: "BackupNTPServerAddressID")]
		public int? BackupNtpserverAddressId { get; set; }


		/// <summary>Gets or sets the domain via DHCP.
		/// 
		/// Defined by DB schema CloudBaseCollection.DomainViaDHCP bit null .
		/// </summary>
		/// <value>The domain via DHCP.</value>
		[Required]
		[Column(name: "DomainViaDHCP")]
		public bool ? DomainViaDhcp { get; set; }


		/// <summary>Gets or sets the dnsdomain.
		/// 
		/// Defined by DB schema CloudBaseCollection.DNSDomain nvarchar(37) .
		/// </summary>
		/// <value>The dnsdomain.</value>
		[Required]
		[Column(name: "DNSDomain")]
		[StringLength(maximumLength: 37)]
		public String Dnsdomain { get; set; }


		/// <summary>Gets or sets the foreign key to MediaSbRtp(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.MediaSbRTPID int .
		/// </summary>
		/// <value>The identifier of the media sb RTP.</value>
		[Column(name: "MediaSbRTPID")]
		public int MediaSbRtpid { get; set; }


		/// <summary>Gets or sets the foreign key to MediaRtpsip(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.MediaRTPSIPID int .
		/// </summary>
		/// <value>The identifier of the media RTPSIP.</value>
		[Column(name: "MediaRTPSIPID")]
		public int MediaRtpsipid { get; set; }


		/// <summary>Gets or sets the foreign key to Vlan(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.PrimaryVLAN int null .
		/// </summary>
		/// <value>The primary vlan.</value>
		[Column(name: "PrimaryVLAN")]
		public int? PrimaryVlan { get; set; }


		/// <summary>Gets or sets the locale.
		/// 
		/// Defined by DB schema CloudBaseCollection.Locale int .
		/// </summary>
		/// <value>The locale.</value>
		public int Locale { get; set; }


		/// <summary>Gets or sets the ntptimezone.
		/// 
		/// Defined by DB schema CloudBaseCollection.NTPTimezone int .
		/// </summary>
		/// <value>The ntptimezone.</value>
		[Column(name: "NTPTimezone")]
		public int Ntptimezone { get; set; }


		/// <summary>Gets or sets the AutoDiscovery enabled.
		/// 
		/// Defined by DB schema CloudBaseCollection.EnableAutoDiscovery bit .
		/// </summary>
		/// <value>The enable automatic discovery.</value>
		public bool EnableAutoDiscovery { get; set; }


		/// <summary>Gets or sets the live updates enabled.
		/// 
		/// Defined by DB schema CloudBaseCollection.EnableLiveUpdates bit null .
		/// </summary>
		/// <value>The live updates enabled.</value>
		[Required]
		public bool ? EnableLiveUpdates { get; set; }


		/// <summary>Gets or sets the foreign key to ComItserver(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.ComITServerID int null .
		/// </summary>
		/// <value>The identifier of the Com iTserver.</value>
		[Column(name: "ComITServerID")]
		public int? ComItserverId { get; set; }


		/// <summary>Gets or sets the foreign key to SystemLogServerAddress(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.SystemLogServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the system log server address.</value>
		[Column(name: "SystemLogServerAddressID")]
		public int? SystemLogServerAddressId { get; set; }


		/// <summary>Gets or sets the foreign key to CallLogging(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.CallLoggingID int .
		/// </summary>
		/// <value>The identifier of the call logging.</value>
		[Column(name: "CallLoggingID")]
		public int CallLoggingId { get; set; }


		/// <summary>Gets or sets the foreign key to Recording(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.RecordingID int .
		/// </summary>
		/// <value>The identifier of the recording.</value>
		[Column(name: "RecordingID")]
		public int RecordingId { get; set; }


		/// <summary>Gets or sets the foreign key to Snmp(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.SnmpID int .
		/// </summary>
		/// <value>The identifier of the snmp.</value>
		public int SnmpId { get; set; }


		/// <summary>Gets or sets the foreign key to BackupCmsserverAddress(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.BackupCMSServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the backup cmsserver address.</value>
		[Column(name: "BackupCMSServerAddressID")]
		public int? BackupCmsserverAddressId { get; set; }


		/// <summary>Gets or sets the multiple streams allowed.
		/// 
		/// Defined by DB schema CloudBaseCollection.MultipleStreamsAllowed bit .
		/// </summary>
		/// <value>The multiple streams allowed.</value>
		public bool MultipleStreamsAllowed { get; set; }


		/// <summary>Gets or sets the enable SSH access.
		/// 
		/// Defined by DB schema CloudBaseCollection.EnableSSHAccess bit null .
		/// </summary>
		/// <value>The enable SSH access.</value>
		[Required]
		[Column(name: "EnableSSHAccess")]
		public bool ? EnableSshaccess { get; set; }


		/// <summary>Gets or sets the foreign key to DiagnosticServerAddress(Id).
		/// 
		/// Defined by DB schema CloudBaseCollection.DiagnosticServerAddressID int null .
		/// </summary>
		/// <value>The identifier of the diagnostic server address.</value>
		[Column(name: "DiagnosticServerAddressID")]
		public int? DiagnosticServerAddressId { get; set; }


		/// <summary>Gets or sets the GUID.
		/// 
		/// Defined by DB schema CloudBaseCollection.Guid uniqueidentifier .
		/// </summary>
		/// <value>The guid.</value>
		public Guid Guid { get; set; }


        /// <summary>
        /// CmsserverAddress and NtpserverAddress are each referenced twice, as primary and as
        /// backup. Each pair needs its own InverseProperty name, or EF Core cannot tell the two
        /// relations apart.
        /// </summary>
        [ForeignKey("BackupCmsserverAddressId")]
        [InverseProperty("CloudBaseCollectionBackupCmsserverAddress")]
        public virtual CmsserverAddress BackupCmsserverAddress { get; set; }


        [ForeignKey("BackupNtpserverAddressId")]
        [InverseProperty("CloudBaseCollectionBackupNtpserverAddress")]
        public virtual NtpserverAddress BackupNtpserverAddress { get; set; }


        /// <summary>
        /// CallLogging, Cmsconnection, MediaRtpsip, MediaSbRtp and Snmp have non-nullable keys, so
        /// these relations are required.
        /// </summary>
        [ForeignKey("CallLoggingId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual CallLogging CallLogging { get; set; } = null!;


        [ForeignKey("CmsconnectionId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual Cmsconnection Cmsconnection { get; set; } = null!;


        /// <summary>
        /// Nullable key, so this relation is optional, even though the property starts as null!.
        /// </summary>
        [ForeignKey("CmsserverAddressId")]
        [InverseProperty("CloudBaseCollectionCmsserverAddress")]
        public virtual CmsserverAddress? CmsserverAddress { get; set; } = null!;


        [ForeignKey("ComItserverId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual ComItserver? ComItserver { get; set; } = null!;


        [ForeignKey("DiagnosticServerAddressId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual FileServerAddress? DiagnosticServerAddress { get; set; } = null!;


        [ForeignKey("MediaRtpsipid")]
        [InverseProperty("CloudBaseCollection")]
        public virtual MediaRtpsip MediaRtpsip { get; set; } = null!;


        [ForeignKey("MediaSbRtpid")]
        [InverseProperty("CloudBaseCollection")]
        public virtual MediaSbRtp MediaSbRtp { get; set; } = null!;


        [ForeignKey("NtpserverAddressId")]
        [InverseProperty("CloudBaseCollectionNtpserverAddress")]
        public virtual NtpserverAddress NtpserverAddress { get; set; }


        /// <summary>
        /// The key property is PrimaryVlan, so the navigation needs a different name,
        /// PrimaryVlanNavigation.
        /// </summary>
        [ForeignKey("PrimaryVlan")]
        [InverseProperty("CloudBaseCollection")]
        public virtual Vlan? PrimaryVlanNavigation { get; set; } = null!;


        /// <summary>
        /// RecordingId is a non-nullable int, so every row must have a recording even though this
        /// navigation is marked nullable.
        /// </summary>
        [ForeignKey("RecordingId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual Recording? Recording { get; set; } = null!;


        [ForeignKey("RegionId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual Region? Region { get; set; }


        [ForeignKey("SiteId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual Site? Site { get; set; } = null!;


        [ForeignKey("SnmpId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual Snmp Snmp { get; set; } = null!;


        [ForeignKey("SystemLogServerAddressId")]
        [InverseProperty("CloudBaseCollection")]
        public virtual SystemLogServerAddress? SystemLogServerAddress { get; set; } = null!;


        [InverseProperty("CloudBaseCollection")]
		public virtual ICollection<CloudBaseServer> CloudBaseServer { get; set; }



        [InverseProperty("CloudBaseCollection")]
		public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }



        [InverseProperty("CloudBaseCollection")]
		public virtual ICollection<GroupCloudBaseCollectionPermission> GroupCloudBaseCollectionPermission { get; set; }



        /// <summary>
        /// Soft-client users point back through SelectedCloudBaseCollection, not through a property
        /// named CloudBaseCollection.
        /// </summary>
        [InverseProperty("SelectedCloudBaseCollection")]
		public virtual ICollection<SoftClientUser> SoftClientUser { get; set; }



        [InverseProperty("CloudBaseCollection")]
		public virtual ICollection<UserCloudBaseCollectionPermission> UserCloudBaseCollectionPermission { get; set; }



        [InverseProperty("CloudBaseCollection")]
		public virtual ICollection<UserDeviceSeatMap> UserDeviceSeatMap { get; set; }
	}
}
