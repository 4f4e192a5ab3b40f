/*
 * Holds a networked unit's stored configuration: identity, addressing, DHCP and DNS switches,
 * relay commands and service flags. It also links to the address, connection, site, region and
 * media records the unit uses. Nullable *Id columns make those links optional, while
 * CmsconnectionId and SnmpId are plain ints, so those two relationships are required. Single
 * references here without a [ForeignKey], such as DeskstationDevice and DeviceComms, keep their
 * key on the other type. The collections list child rows that point back through a property named
 * Device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Device
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so code can add children to a new device,
        /// or enumerate them, without a null check before anything is loaded.
        /// </summary>
        public Device()
        {
            CommsDeviceRequest = new HashSet<CommsDeviceRequest>();
            CommsRequest = new HashSet<CommsRequest>();
            DeviceCaspolicyAllocation = new HashSet<DeviceCaspolicyAllocation>();
            DeviceChannelGroup = new HashSet<DeviceChannelGroup>();
            DeviceRecordingStream = new HashSet<DeviceRecordingStream>();
            DeviceSubVoiceServiceAllocation = new HashSet<DeviceSubVoiceServiceAllocation>();
            IE801device = new HashSet<IE801device>();
            Lanchannel = new HashSet<Lanchannel>();
            RemoteLoopbackChannel = new HashSet<RemoteLoopbackChannel>();
        }

        /// <summary>
        /// Primary key stored in column ID. DeviceCaspolicyAllocation, DeviceChannelGroup and
        /// DeviceComms reference it through their DeviceId columns.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int Type { get; set; }
        [Required]
        [StringLength(23)]
        public string FeatureKey { get; set; }
        [StringLength(15)]
        public string UnitName { get; set; }
        [Required]
        [StringLength(30)]
        public string Location { get; set; }
        /// <summary>
        /// [Column] names such as MACAddress keep the stored upper-case acronyms while the C# names
        /// use a lower-case form; the attribute keeps the two matched.
        /// </summary>
        [Required]
        [Column("MACAddress")]
        [StringLength(50)]
        public string Macaddress { get; set; }
        [Column("DNSName")]
        [StringLength(18)]
        public string Dnsname { get; set; }
        [Required]
        [Column("DNSDomain")]
        [StringLength(37)]
        public string Dnsdomain { get; set; }
        /// <summary>
        /// [Required] on a bool? makes the column non-nullable even though the property can hold
        /// null. The same pairing appears on DomainViaDhcp, Igmp, EthernetAutoNegotiate,
        /// WebServerInterfaceTimeout and EnableSshaccess.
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
        /// 39 characters fits the longest IPv6 text form: eight groups of four hex digits plus
        /// seven colons, 32 + 7. The same width is set on SubnetMask, PublicAddress and Ip6address.
        /// </summary>
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [StringLength(39)]
        public string SubnetMask { get; set; }
        /// <summary>
        /// A required byte array mapped to "rv". The same column appears on the CAS allocation,
        /// channel group and comms types.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public bool ToBeDeleted { get; set; }
        [Column("SecondaryMACAddress")]
        [StringLength(50)]
        public string SecondaryMacaddress { get; set; }
        [StringLength(39)]
        public string PublicAddress { get; set; }
        public bool UsePublicAddress { get; set; }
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
        /// <summary>
        /// Unlike the other *Id links, CmsconnectionId and SnmpId are non-nullable. EF therefore
        /// treats Cmsconnection and Snmp as required relationships, so a device must point at an
        /// existing row for each.
        /// </summary>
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
        /// <summary>
        /// Both relay command strings are required and share a 100-character limit, so every device
        /// row needs a value for each.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string RelayOffCommand { get; set; }
        [Required]
        [StringLength(100)]
        public string RelayOnCommand { get; set; }
        public int SnmpId { get; set; }
        [Column("BackupCMSServerAddressID")]
        public int? BackupCmsserverAddressId { get; set; }
        [Column("IP6Address")]
        [StringLength(39)]
        public string Ip6address { get; set; }
        public byte? PrefixLength { get; set; }
        [StringLength(50)]
        public string AdditionalInformationOne { get; set; }
        [StringLength(50)]
        public string AdditionalInformationTwo { get; set; }
        public bool OutOfService { get; set; }
        [Required]
        [Column("EnableSSHAccess")]
        public bool? EnableSshaccess { get; set; }

        /// <summary>
        /// Several navigations target the same type: two CmsserverAddress, two DnsserverAddress and
        /// two NtpserverAddress. [ForeignKey] ties each one to its own column, and
        /// [InverseProperty] pairs it with a distinct collection on the other type, such as
        /// DeviceBackupCmsserverAddress versus DeviceCmsserverAddress. EF could not pair these by
        /// convention alone.
        /// </summary>
        [ForeignKey(nameof(BackupCmsserverAddressId))]
        [InverseProperty("DeviceBackupCmsserverAddress")]
        public virtual CmsserverAddress BackupCmsserverAddress { get; set; }
        [ForeignKey(nameof(BackupDnsserverAddressId))]
        [InverseProperty("DeviceBackupDnsserverAddress")]
        public virtual DnsserverAddress BackupDnsserverAddress { get; set; }
        [ForeignKey(nameof(BackupNtpserverAddressId))]
        [InverseProperty("DeviceBackupNtpserverAddress")]
        public virtual NtpserverAddress BackupNtpserverAddress { get; set; }
        [ForeignKey(nameof(CmsconnectionId))]
        [InverseProperty("Device")]
        public virtual Cmsconnection Cmsconnection { get; set; }
        [ForeignKey(nameof(CmsserverAddressId))]
        [InverseProperty("DeviceCmsserverAddress")]
        public virtual CmsserverAddress CmsserverAddress { get; set; }
        [ForeignKey(nameof(DefaultGatewayId))]
        [InverseProperty("Device")]
        public virtual DefaultGateway DefaultGateway { get; set; }
        [ForeignKey(nameof(DnsserverAddressId))]
        [InverseProperty("DeviceDnsserverAddress")]
        public virtual DnsserverAddress DnsserverAddress { get; set; }
        [ForeignKey(nameof(EthernetId))]
        [InverseProperty("Device")]
        public virtual Ethernet Ethernet { get; set; }
        [ForeignKey(nameof(MediaRtpsipid))]
        [InverseProperty("Device")]
        public virtual MediaRtpsip MediaRtpsip { get; set; }
        [ForeignKey(nameof(MediaSbRtpid))]
        [InverseProperty("Device")]
        public virtual MediaSbRtp MediaSbRtp { get; set; }
        [ForeignKey(nameof(NtpserverAddressId))]
        [InverseProperty("DeviceNtpserverAddress")]
        public virtual NtpserverAddress NtpserverAddress { get; set; }
        [ForeignKey(nameof(RegionId))]
        [InverseProperty("Device")]
        public virtual Region Region { get; set; }
        [ForeignKey(nameof(SiteId))]
        [InverseProperty("Device")]
        public virtual Site Site { get; set; }
        [ForeignKey(nameof(SnmpId))]
        [InverseProperty("Device")]
        public virtual Snmp Snmp { get; set; }
        [ForeignKey(nameof(SnmprelayAddressId))]
        [InverseProperty("Device")]
        public virtual SnmprelayAddress SnmprelayAddress { get; set; }
        [ForeignKey(nameof(SystemLogServerAddressId))]
        [InverseProperty("Device")]
        public virtual SystemLogServerAddress SystemLogServerAddress { get; set; }
        /// <summary>
        /// Device has no foreign key column for this reference or the four after it. The key lives
        /// on the related type, whose Device property points back here, which makes each of these a
        /// one-to-one link.
        /// </summary>
        [InverseProperty("Device")]
        public virtual DeskstationDevice DeskstationDevice { get; set; }
        [InverseProperty("Device")]
        public virtual DeviceComms DeviceComms { get; set; }
        [InverseProperty("Device")]
        public virtual GatewayDevice GatewayDevice { get; set; }
        [InverseProperty("Device")]
        public virtual ISeriesAnalogueTestTone ISeriesAnalogueTestTone { get; set; }
        [InverseProperty("Device")]
        public virtual ISeriesTransmitTestTone ISeriesTransmitTestTone { get; set; }
        /// <summary>
        /// The matching property on UserDeviceSeatMap is named ThinClientDevice rather than Device,
        /// so this inverse name differs from its neighbours.
        /// </summary>
        [InverseProperty("ThinClientDevice")]
        public virtual UserDeviceSeatMap UserDeviceSeatMap { get; set; }
        /// <summary>
        /// Each collection holds the child rows whose Device navigation refers back to this device.
        /// </summary>
        [InverseProperty("Device")]
        public virtual ICollection<CommsDeviceRequest> CommsDeviceRequest { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<CommsRequest> CommsRequest { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<DeviceCaspolicyAllocation> DeviceCaspolicyAllocation { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<DeviceChannelGroup> DeviceChannelGroup { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<DeviceRecordingStream> DeviceRecordingStream { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<DeviceSubVoiceServiceAllocation> DeviceSubVoiceServiceAllocation { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<IE801device> IE801device { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<Lanchannel> Lanchannel { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<RemoteLoopbackChannel> RemoteLoopbackChannel { get; set; }
    }
}
