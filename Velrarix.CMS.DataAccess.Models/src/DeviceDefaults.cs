/*
 * Maps one row of default device settings, a mostly flat set of ids that link by foreign key to
 * many other configuration tables: media, Ethernet, trunk, server address, VLAN, region, site and
 * others. The id properties at the top are paired with navigation properties further down. In each
 * pair, a ForeignKey attribute names the id, and an InverseProperty attribute names the collection
 * on the other entity that lists this row. A non-nullable id makes its link required, while a
 * nullable id lets the row exist without that link. Several target types are referenced more than
 * once, so their pairings depend on distinct inverse names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeviceDefaults
    {
        /// <summary>
        /// Id is the only key here; the other id properties are foreign keys into other tables and
        /// play no part in identifying the row.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// A plain int id always holds a value, so the link is required and must point at an
        /// existing Cmsconnection row. The same holds for MediaSbRtpid, TurretEthernetId,
        /// CallLoggingId, the trunk ids and the other non-nullable ids below.
        /// </summary>
        [Column("CMSConnectionID")]
        public int CmsconnectionId { get; set; }
        [Column("MediaSbRTPID")]
        public int MediaSbRtpid { get; set; }
        [Column("MediaRTPSIPID")]
        public int MediaRtpsipid { get; set; }
        [Column("MediaRTPGatewayID")]
        public int MediaRtpgatewayId { get; set; }
        [Column("TurretEthernetID")]
        public int TurretEthernetId { get; set; }
        /// <summary>
        /// A null RegionId or SiteId means these defaults are tied to no region or site, and the
        /// matching navigation then stays null.
        /// </summary>
        [Column("RegionID")]
        public int? RegionId { get; set; }
        [Column("SiteID")]
        public int? SiteId { get; set; }
        /// <summary>
        /// Required binary rv column, mapped as not null, so inserting a row with a null Rv fails.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("IntercomEthernetID")]
        public int IntercomEthernetId { get; set; }
        [Column("CMSServerAddressID")]
        public int? CmsserverAddressId { get; set; }
        [Column("CallLoggingID")]
        public int CallLoggingId { get; set; }
        [Column("NTPServerAddressID")]
        public int? NtpserverAddressId { get; set; }
        [Column("BackupNTPServerAddressID")]
        public int? BackupNtpserverAddressId { get; set; }
        /// <summary>
        /// PrimaryVlan and AuxiliaryVlan hold Vlan ids under names without an Id suffix. The
        /// navigations therefore take the names PrimaryVlanNavigation and AuxiliaryVlanNavigation,
        /// since a property cannot share its name with the id.
        /// </summary>
        [Column("PrimaryVLAN")]
        public int? PrimaryVlan { get; set; }
        [Column("AuxiliaryVLAN")]
        public int? AuxiliaryVlan { get; set; }
        public bool EnableAutoDiscovery { get; set; }
        /// <summary>
        /// Required on a bool? maps a not-null column while the CLR type still allows null, so a
        /// null left here fails on save; set it explicitly when creating a row.
        /// </summary>
        [Required]
        public bool? EnableLiveUpdates { get; set; }
        [Column("NTPTimezone")]
        public int Ntptimezone { get; set; }
        public int Locale { get; set; }
        /// <summary>
        /// Binary value capped at 16 bytes; it has no Required attribute, so null is allowed.
        /// </summary>
        [MaxLength(16)]
        public byte[] AdminPassword { get; set; }
        /// <summary>
        /// T1TrunkId and E1TrunkId are both required links, each to its own trunk table, whatever
        /// DigitalTrunkType holds.
        /// </summary>
        [Column("T1_TrunkID")]
        public int T1TrunkId { get; set; }
        [Column("E1_TrunkID")]
        public int E1TrunkId { get; set; }
        public int DigitalTrunkType { get; set; }
        public int ConfigurationMode { get; set; }
        [Column("SystemLogServerAddressID")]
        public int? SystemLogServerAddressId { get; set; }
        [Column("ComITServerID")]
        public int? ComItserverId { get; set; }
        [Column("CloudBaseCollectionID")]
        public int CloudBaseCollectionId { get; set; }
        public int SnmpId { get; set; }
        [Column("CustomID712AudioID")]
        public int CustomId712audioId { get; set; }
        [Column("BackupCMSServerAddressID")]
        public int? BackupCmsserverAddressId { get; set; }
        public int Environment { get; set; }
        [Column("RecordingID")]
        public int RecordingId { get; set; }
        [Column("LogoffScheduleID")]
        public int? LogoffScheduleId { get; set; }
        [Column("SoftClientWebServerAddressID")]
        public int? SoftClientWebServerAddressId { get; set; }
        [Column("MACAddressRangeId")]
        public int? MacaddressRangeId { get; set; }
        /// <summary>
        /// The IPv6 links reuse the same target types as the IPv4 ones (CmsserverAddress,
        /// NtpserverAddress, SystemLogServerAddress, SoftClientWebServerAddress); only the id
        /// column holding the reference tells them apart.
        /// </summary>
        [Column("CMSServerIP6AddressID")]
        public int? CmsserverIp6addressId { get; set; }
        [Column("BackupCMSServerIP6AddressID")]
        public int? BackupCmsserverIp6addressId { get; set; }
        [Column("NTPServerIP6AddressID")]
        public int? NtpserverIp6addressId { get; set; }
        [Column("BackupNTPServerIP6AddressID")]
        public int? BackupNtpserverIp6addressId { get; set; }
        [Column("TFTPServerIP6AddressID")]
        public int? TftpserverIp6addressId { get; set; }
        [Column("SystemLogServerIP6AddressID")]
        public int? SystemLogServerIp6addressId { get; set; }
        [Column("SoftClientWebServerIP6AddressID")]
        public int? SoftClientWebServerIp6addressId { get; set; }
        [Column("EnableSSHAccess")]
        public bool EnableSshaccess { get; set; }
        [Column("DiagnosticServerAddressID")]
        public int? DiagnosticServerAddressId { get; set; }

        /// <summary>
        /// Vlan is referenced twice, so each navigation names its own collection on Vlan. Without
        /// that, EF cannot tell which collection pairs with which navigation and fails to build the
        /// model.
        /// </summary>
        [ForeignKey("AuxiliaryVlan")]
        [InverseProperty("DeviceDefaultsAuxiliaryVlanNavigation")]
        public virtual Vlan AuxiliaryVlanNavigation { get; set; }
        /// <summary>
        /// CmsserverAddress is the target of four navigations here: primary and backup, each for
        /// IPv4 and IPv6. Each InverseProperty name must match a distinct collection on
        /// CmsserverAddress, and renaming one side without the other breaks model building.
        /// </summary>
        [ForeignKey("BackupCmsserverAddressId")]
        [InverseProperty("DeviceDefaultsBackupCmsserverAddress")]
        public virtual CmsserverAddress BackupCmsserverAddress { get; set; }
        [ForeignKey("BackupCmsserverIp6addressId")]
        [InverseProperty("DeviceDefaultsBackupCmsserverIp6address")]
        public virtual CmsserverAddress BackupCmsserverIp6address { get; set; }
        [ForeignKey("BackupNtpserverAddressId")]
        [InverseProperty("DeviceDefaultsBackupNtpserverAddress")]
        public virtual NtpserverAddress BackupNtpserverAddress { get; set; }
        [ForeignKey("BackupNtpserverIp6addressId")]
        [InverseProperty("DeviceDefaultsBackupNtpserverIp6address")]
        public virtual NtpserverAddress BackupNtpserverIp6address { get; set; }
        /// <summary>
        /// Target types referenced only once use the plain inverse name DeviceDefaults, since there
        /// is no ambiguity to resolve.
        /// </summary>
        [ForeignKey("CallLoggingId")]
        [InverseProperty("DeviceDefaults")]
        public virtual CallLogging CallLogging { get; set; }
        [ForeignKey("CloudBaseCollectionId")]
        [InverseProperty("DeviceDefaults")]
        public virtual CloudBaseCollection CloudBaseCollection { get; set; }
        [ForeignKey("CmsconnectionId")]
        [InverseProperty("DeviceDefaults")]
        public virtual Cmsconnection Cmsconnection { get; set; }
        [ForeignKey("CmsserverAddressId")]
        [InverseProperty("DeviceDefaultsCmsserverAddress")]
        public virtual CmsserverAddress CmsserverAddress { get; set; }
        [ForeignKey("CmsserverIp6addressId")]
        [InverseProperty("DeviceDefaultsCmsserverIp6address")]
        public virtual CmsserverAddress CmsserverIp6address { get; set; }
        [ForeignKey("ComItserverId")]
        [InverseProperty("DeviceDefaults")]
        public virtual ComItserver ComItserver { get; set; }
        [ForeignKey("CustomId712audioId")]
        [InverseProperty("DeviceDefaults")]
        public virtual CustomId712audio CustomId712audio { get; set; }
        /// <summary>
        /// DiagnosticServerAddress and TftpserverIp6address both target FileServerAddress, so each
        /// names a separate inverse collection.
        /// </summary>
        [ForeignKey("DiagnosticServerAddressId")]
        [InverseProperty("DeviceDefaultsDiagnosticServerAddress")]
        public virtual FileServerAddress DiagnosticServerAddress { get; set; }
        [ForeignKey("E1TrunkId")]
        [InverseProperty("DeviceDefaults")]
        public virtual E1Trunk E1Trunk { get; set; }
        /// <summary>
        /// IntercomEthernet and TurretEthernet both target Ethernet and both are required, so each
        /// Ethernet row may appear in either inverse collection.
        /// </summary>
        [ForeignKey("IntercomEthernetId")]
        [InverseProperty("DeviceDefaultsIntercomEthernet")]
        public virtual Ethernet IntercomEthernet { get; set; }
        [ForeignKey("LogoffScheduleId")]
        [InverseProperty("DeviceDefaults")]
        public virtual LogoffSchedule LogoffSchedule { get; set; }
        [ForeignKey("MacaddressRangeId")]
        [InverseProperty("DeviceDefaults")]
        public virtual MacaddressRange MacaddressRange { get; set; }
        [ForeignKey("MediaRtpgatewayId")]
        [InverseProperty("DeviceDefaults")]
        public virtual MediaRtpgateway MediaRtpgateway { get; set; }
        [ForeignKey("MediaRtpsipid")]
        [InverseProperty("DeviceDefaults")]
        public virtual MediaRtpsip MediaRtpsip { get; set; }
        [ForeignKey("MediaSbRtpid")]
        [InverseProperty("DeviceDefaults")]
        public virtual MediaSbRtp MediaSbRtp { get; set; }
        /// <summary>
        /// NtpserverAddress is targeted four times (primary, backup, IPv6, backup IPv6), all
        /// optional, each with its own inverse collection.
        /// </summary>
        [ForeignKey("NtpserverAddressId")]
        [InverseProperty("DeviceDefaultsNtpserverAddress")]
        public virtual NtpserverAddress NtpserverAddress { get; set; }
        [ForeignKey("NtpserverIp6addressId")]
        [InverseProperty("DeviceDefaultsNtpserverIp6address")]
        public virtual NtpserverAddress NtpserverIp6address { get; set; }
        [ForeignKey("PrimaryVlan")]
        [InverseProperty("DeviceDefaultsPrimaryVlanNavigation")]
        public virtual Vlan PrimaryVlanNavigation { get; set; }
        [ForeignKey("RecordingId")]
        [InverseProperty("DeviceDefaults")]
        public virtual Recording Recording { get; set; }
        [ForeignKey("RegionId")]
        [InverseProperty("DeviceDefaults")]
        public virtual Region Region { get; set; }
        [ForeignKey("SiteId")]
        [InverseProperty("DeviceDefaults")]
        public virtual Site Site { get; set; }
        [ForeignKey("SnmpId")]
        [InverseProperty("DeviceDefaults")]
        public virtual Snmp Snmp { get; set; }
        [ForeignKey("SoftClientWebServerAddressId")]
        [InverseProperty("DeviceDefaultsSoftClientWebServerAddress")]
        public virtual SoftClientWebServerAddress SoftClientWebServerAddress { get; set; }
        [ForeignKey("SoftClientWebServerIp6addressId")]
        [InverseProperty("DeviceDefaultsSoftClientWebServerIp6address")]
        public virtual SoftClientWebServerAddress SoftClientWebServerIp6address { get; set; }
        /// <summary>
        /// The IPv4 and IPv6 system log links share SystemLogServerAddress and are kept apart by
        /// their inverse names.
        /// </summary>
        [ForeignKey("SystemLogServerAddressId")]
        [InverseProperty("DeviceDefaultsSystemLogServerAddress")]
        public virtual SystemLogServerAddress SystemLogServerAddress { get; set; }
        [ForeignKey("SystemLogServerIp6addressId")]
        [InverseProperty("DeviceDefaultsSystemLogServerIp6address")]
        public virtual SystemLogServerAddress SystemLogServerIp6address { get; set; }
        [ForeignKey("T1TrunkId")]
        [InverseProperty("DeviceDefaults")]
        public virtual T1Trunk T1Trunk { get; set; }
        [ForeignKey("TftpserverIp6addressId")]
        [InverseProperty("DeviceDefaultsTftpserverIp6address")]
        public virtual FileServerAddress TftpserverIp6address { get; set; }
        [ForeignKey("TurretEthernetId")]
        [InverseProperty("DeviceDefaultsTurretEthernet")]
        public virtual Ethernet TurretEthernet { get; set; }
    }
}
