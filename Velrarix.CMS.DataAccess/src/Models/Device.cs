/*
 * Entity for a networked unit. It holds identity and location, IPv4 and IPv6 settings, DHCP and
 * service switches, relay commands, and foreign keys to address, gateway, site, region,
 * connection, media and SNMP records. Each foreign-key int is paired with a navigation property
 * that names it through [ForeignKey]. The one-to-one references and collections further down point
 * back here through [InverseProperty]. All navigations are virtual, and collections start as empty
 * HashSets, so a new instance can take related records without first assigning a collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class Device
{
    /// <summary>
    /// Id is the key and maps to the upper-case column ID. Other [Column] attributes likewise keep
    /// the database spelling, so Macaddress reads MACAddress and Dnsname reads DNSName.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public int Type { get; set; }

    [Required]
    [StringLength(23)]
    public string FeatureKey { get; set; } = null!;

    [StringLength(15)]
    public string? UnitName { get; set; }

    [Required]
    [StringLength(30)]
    public string Location { get; set; } = null!;

    [Required]
    [Column("MACAddress")]
    [StringLength(50)]
    public string Macaddress { get; set; } = null!;

    [Column("DNSName")]
    [StringLength(18)]
    public string Dnsname { get; set; } = null!;

    [Required]
    [Column("DNSDomain")]
    [StringLength(37)]
    public string Dnsdomain { get; set; } = null!;

    /// <summary>
    /// [Required] on a bool? configures the column as non-nullable even though the CLR type allows
    /// null, so the value must be set before the row is saved. The same holds for DomainViaDhcp,
    /// Igmp, EthernetAutoNegotiate, WebServerInterfaceTimeout and EnableSshaccess.
    /// </summary>
    [Required]
    [Column("DHCP")]
    public bool? Dhcp { get; set; }

    [Column("DHCPTimeout")]
    public int Dhcptimeout { get; set; }

    [Required]
    [Column("DomainViaDHCP")]
    public bool? DomainViaDhcp { get; set; }

    [Required]
    [Column("IGMP")]
    public bool? Igmp { get; set; }

    [Required]
    public bool? EthernetAutoNegotiate { get; set; }

    [Required]
    public bool? WebServerInterfaceTimeout { get; set; }

    public bool WebServerLimitTraffic { get; set; }

    /// <summary>
    /// The 39-character limit fits the longest textual IPv6 address: eight groups of four hex
    /// digits plus seven colons, 8×4+7=39. SubnetMask, PublicAddress and Ip6address use the same
    /// limit.
    /// </summary>
    [Column("IPAddress")]
    [StringLength(39)]
    public string Ipaddress { get; set; } = null!;

    [StringLength(39)]
    public string? SubnetMask { get; set; }

    /// <summary>
    /// Rv maps to the lower-case column rv. Like the other required reference members, it is
    /// initialised to null! and holds a value only once it is set or loaded.
    /// </summary>
    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    public bool ToBeDeleted { get; set; }

    [Column("SecondaryMACAddress")]
    [StringLength(50)]
    public string? SecondaryMacaddress { get; set; }

    [StringLength(39)]
    public string? PublicAddress { get; set; }

    public bool UsePublicAddress { get; set; }

    /// <summary>
    /// Nullable ints such as this one make the matching navigation optional, so a device may have
    /// no CMS server address. CmsconnectionId and SnmpId are plain ints, so every device row must
    /// reference a Cmsconnection and an Snmp record.
    /// </summary>
    [Column("CMSServerAddressID")]
    public int? CmsserverAddressId { get; set; }

    [Column("DefaultGatewayID")]
    public int? DefaultGatewayId { get; set; }

    [Column("DNSServerAddressID")]
    public int? DnsserverAddressId { get; set; }

    [Column("SiteID")]
    public int? SiteId { get; set; }

    [Column("RegionID")]
    public int? RegionId { get; set; }

    [Column("CMSConnectionID")]
    public int CmsconnectionId { get; set; }

    [Column("MediaSbRTPID")]
    public int? MediaSbRtpid { get; set; }

    public bool EnableAutoDiscovery { get; set; }

    public bool EnableApiService { get; set; }

    [Column("NTPServerAddressID")]
    public int? NtpserverAddressId { get; set; }

    [Column("BackupNTPServerAddressID")]
    public int? BackupNtpserverAddressId { get; set; }

    [Column("EthernetID")]
    public int? EthernetId { get; set; }

    public bool NetworkTrace { get; set; }

    public int? Locale { get; set; }

    [Column("NTPTimezone")]
    public int? Ntptimezone { get; set; }

    [Column("BackupDNSServerAddressID")]
    public int? BackupDnsserverAddressId { get; set; }

    [Column("MediaRTPSIPID")]
    public int? MediaRtpsipid { get; set; }

    [Column("SystemLogServerAddressID")]
    public int? SystemLogServerAddressId { get; set; }

    [Column("SNMPRelayAddressID")]
    public int? SnmprelayAddressId { get; set; }

    public int RelayMode { get; set; }

    [Required]
    [StringLength(100)]
    public string RelayOffCommand { get; set; } = null!;

    [Required]
    [StringLength(100)]
    public string RelayOnCommand { get; set; } = null!;

    public int SnmpId { get; set; }

    [Column("BackupCMSServerAddressID")]
    public int? BackupCmsserverAddressId { get; set; }

    [Column("IP6Address")]
    [StringLength(39)]
    public string? Ip6address { get; set; }

    public byte? PrefixLength { get; set; }

    [StringLength(50)]
    public string? AdditionalInformationOne { get; set; }

    [StringLength(50)]
    public string? AdditionalInformationTwo { get; set; }

    public bool OutOfService { get; set; }
    [Required]
    [Column("EnableSSHAccess")]
    public bool? EnableSshaccess { get; set; }

    /// <summary>
    /// CmsserverAddress is the target of two navigations, this backup one and CmsserverAddress
    /// below. Each names a different inverse collection, DeviceBackupCmsserverAddress versus
    /// DeviceCmsserverAddress, to keep the two relationships apart. DnsserverAddress and
    /// NtpserverAddress follow the same pattern.
    /// </summary>
    [ForeignKey("BackupCmsserverAddressId")]
    [InverseProperty("DeviceBackupCmsserverAddress")]
    public virtual CmsserverAddress? BackupCmsserverAddress { get; set; }

    [ForeignKey("BackupDnsserverAddressId")]
    [InverseProperty("DeviceBackupDnsserverAddress")]
    public virtual DnsserverAddress? BackupDnsserverAddress { get; set; }

    [ForeignKey("BackupNtpserverAddressId")]
    [InverseProperty("DeviceBackupNtpserverAddress")]
    public virtual NtpserverAddress? BackupNtpserverAddress { get; set; }

    /// <summary>
    /// This navigation is non-nullable with null! because CmsconnectionId is a plain int, which
    /// makes the relationship required. The object itself is populated only when it is loaded or
    /// assigned.
    /// </summary>
    [ForeignKey("CmsconnectionId")]
    [InverseProperty("Device")]
    public virtual Cmsconnection Cmsconnection { get; set; } = null!;

    [ForeignKey("CmsserverAddressId")]
    [InverseProperty("DeviceCmsserverAddress")]
    public virtual CmsserverAddress? CmsserverAddress { get; set; }

    [ForeignKey("DefaultGatewayId")]
    [InverseProperty("Device")]
    public virtual DefaultGateway? DefaultGateway { get; set; }

    [ForeignKey("DnsserverAddressId")]
    [InverseProperty("DeviceDnsserverAddress")]
    public virtual DnsserverAddress? DnsserverAddress { get; set; }

    [ForeignKey("EthernetId")]
    [InverseProperty("Device")]
    public virtual Ethernet? Ethernet { get; set; }

    [ForeignKey("MediaRtpsipid")]
    [InverseProperty("Device")]
    public virtual MediaRtpsip? MediaRtpsip { get; set; }

    [ForeignKey("MediaSbRtpid")]
    [InverseProperty("Device")]
    public virtual MediaSbRtp? MediaSbRtp { get; set; }

    [ForeignKey("NtpserverAddressId")]
    [InverseProperty("DeviceNtpserverAddress")]
    public virtual NtpserverAddress? NtpserverAddress { get; set; }

    [ForeignKey("RegionId")]
    [InverseProperty("Device")]
    public virtual Region? Region { get; set; }

    [ForeignKey("SiteId")]
    [InverseProperty("Device")]
    public virtual Site? Site { get; set; }

    [ForeignKey("SnmpId")]
    [InverseProperty("Device")]
    public virtual Snmp Snmp { get; set; } = null!;

    [ForeignKey("SnmprelayAddressId")]
    [InverseProperty("Device")]
    public virtual SnmprelayAddress? SnmprelayAddress { get; set; }

    [ForeignKey("SystemLogServerAddressId")]
    [InverseProperty("Device")]
    public virtual SystemLogServerAddress? SystemLogServerAddress { get; set; }

    /// <summary>
    /// These single references carry no foreign key here. The key sits on the related entity, whose
    /// navigation named Device points back, so each kind of related record exists at most once per
    /// device.
    /// </summary>
    [InverseProperty("Device")]
    public virtual DeskstationDevice? DeskstationDevice { get; set; }

    [InverseProperty("Device")]
    public virtual DeviceComms? DeviceComms { get; set; }

    [InverseProperty("Device")]
    public virtual GatewayDevice? GatewayDevice { get; set; }

    [InverseProperty("Device")]
    public virtual ISeriesAnalogueTestTone? ISeriesAnalogueTestTone { get; set; }

    [InverseProperty("Device")]
    public virtual ISeriesTransmitTestTone? ISeriesTransmitTestTone { get; set; }

    /// <summary>
    /// Unlike its neighbours, UserDeviceSeatMap points back through a navigation named
    /// ThinClientDevice. Renaming it means changing the string here and the property on the other
    /// side together.
    /// </summary>
    [InverseProperty("ThinClientDevice")]
    public virtual UserDeviceSeatMap? UserDeviceSeatMap { get; set; }

    /// <summary>
    /// Collections start as empty HashSets, so callers can add related rows without a null check.
    /// The inverse navigation on each element type is named Device.
    /// </summary>
    [InverseProperty("Device")]
    public virtual ICollection<CommsDeviceRequest> CommsDeviceRequest { get; set; } = new HashSet<CommsDeviceRequest>();

    [InverseProperty("Device")]
    public virtual ICollection<CommsRequest> CommsRequest { get; set; } = new HashSet<CommsRequest>();

    [InverseProperty("Device")]
    public virtual ICollection<DeviceCaspolicyAllocation> DeviceCaspolicyAllocation { get; set; } = new HashSet<DeviceCaspolicyAllocation>();

    [InverseProperty("Device")]
    public virtual ICollection<DeviceChannelGroup> DeviceChannelGroup { get; set; } = new HashSet<DeviceChannelGroup>();

    [InverseProperty("Device")]
    public virtual ICollection<DeviceRecordingStream> DeviceRecordingStream { get; set; } = new HashSet<DeviceRecordingStream>();

    [InverseProperty("Device")]
    public virtual ICollection<DeviceSubVoiceServiceAllocation> DeviceSubVoiceServiceAllocation { get; set; } = new HashSet<DeviceSubVoiceServiceAllocation>();

    [InverseProperty("Device")]
    public virtual ICollection<IE801device> IE801device { get; set; } = new HashSet<IE801device>();

    [InverseProperty("Device")]
    public virtual ICollection<Lanchannel> Lanchannel { get; set; } = new HashSet<Lanchannel>();

    [InverseProperty("Device")]
    public virtual ICollection<RemoteLoopbackChannel> RemoteLoopbackChannel { get; set; } = new HashSet<RemoteLoopbackChannel>();
}
