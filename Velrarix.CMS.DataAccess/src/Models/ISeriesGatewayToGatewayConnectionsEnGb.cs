/*
 * Describes a flat row that joins a source device's voice-service channel to a destination device,
 * call region, site and port. [Column] maps each property to a column name with spaces. The source
 * call region and site, the voice service name and the destination call region and site are
 * [Required]. The device names, channel and connection numbers and the port may be null. No
 * property is marked [Key].
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class ISeriesGatewayToGatewayConnectionsEnGb
    {
        public long? RowNumber { get; set; }
        [StringLength(15)]
        public string Device { get; set; }
        [Required]
        [Column("Call Region")]
        [StringLength(50)]
        public string CallRegion { get; set; }
        [Required]
        [StringLength(50)]
        public string Site { get; set; }
        [Column("Device Type")]
        [StringLength(5)]
        public string DeviceType { get; set; }
        [Column("MAC Address")]
        [StringLength(17)]
        public string MacAddress { get; set; }
        [Column("Firmware Version")]
        [StringLength(20)]
        public string FirmwareVersion { get; set; }
        [Column("IPv4 Address")]
        [StringLength(39)]
        public string Ipv4Address { get; set; }
        /// <summary>
        /// The subnet mask and default gateway use the same 39-character width as the IPv4 and IPv6
        /// address columns.
        /// </summary>
        [Column("Subnet Mask")]
        [StringLength(39)]
        public string SubnetMask { get; set; }
        [Column("IPv6 Address")]
        [StringLength(39)]
        public string Ipv6Address { get; set; }
        [Column("Default Gateway")]
        [StringLength(39)]
        public string DefaultGateway { get; set; }
        /// <summary>
        /// This field is nullable, like ConnectionNumber and DestinationPort, so a row may leave
        /// these numbers empty.
        /// </summary>
        [Column("Channel Number")]
        public int? ChannelNumber { get; set; }
        [Required]
        [Column("Voice Service Name")]
        [StringLength(50)]
        public string VoiceServiceName { get; set; }
        [Column("Voice Service Mode")]
        [StringLength(18)]
        public string VoiceServiceMode { get; set; }
        [Column("Connection Number")]
        public int? ConnectionNumber { get; set; }
        [Column("Destination Device")]
        [StringLength(15)]
        public string DestinationDevice { get; set; }
        [Required]
        [Column("Destination Call Region")]
        [StringLength(50)]
        public string DestinationCallRegion { get; set; }
        [Required]
        [Column("Destination Site")]
        [StringLength(50)]
        public string DestinationSite { get; set; }
        [Column("Destination Port")]
        public int? DestinationPort { get; set; }
    }
}
