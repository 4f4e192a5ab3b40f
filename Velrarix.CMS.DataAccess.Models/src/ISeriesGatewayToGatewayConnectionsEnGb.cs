/*
 * Describes one gateway-to-gateway connection row. It covers the source device with its region,
 * site, firmware and network settings, a channel and voice service, and the destination device,
 * region, site and port. It has no key attribute, and Column attributes map the spaced names. Call
 * region, site, voice service name, destination region and destination site are Required, while
 * device names, numeric fields and addresses may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ISeriesGatewayToGatewayConnectionsEnGb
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
        /// Subnet mask and default gateway share the 39-character width that fits IPv6 text.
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
        /// Channel, connection and destination port numbers are nullable ints, so a row can exist
        /// without them.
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

        /// <summary>
        /// Destination device may be null even though the destination region and site are Required.
        /// </summary>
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
