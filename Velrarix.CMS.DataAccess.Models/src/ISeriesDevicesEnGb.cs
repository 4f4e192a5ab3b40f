/*
 * Describes one row of a device listing: identity, network addresses, firmware, seated user, three
 * logon identifiers, sync state and last contact details. The class has no Table or Key attribute.
 * RowNumber is a nullable long and every other value is a length-limited string, so dates, flags
 * and addresses arrive already formatted. Column attributes bind properties to names with spaces
 * and symbols, such as Out-of-Sync.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ISeriesDevicesEnGb
    {
        public long? RowNumber { get; set; }

        [StringLength(15)]
        public string Device { get; set; }

        [Column("Call Region")]
        [StringLength(50)]
        public string CallRegion { get; set; }

        [StringLength(50)]
        public string Site { get; set; }

        [Column("Device Type")]
        [StringLength(5)]
        public string DeviceType { get; set; }

        /// <summary>
        /// 39 characters covers a full IPv6 address (8 × 4 hex digits + 7 colons = 39), and the
        /// IPv4 column reuses that width.
        /// </summary>
        [Column("IPv4 Address")]
        [StringLength(39)]
        public string Ipv4Address { get; set; }

        [Column("IPv6 Address")]
        [StringLength(39)]
        public string Ipv6Address { get; set; }

        /// <summary>
        /// 6 × 2 hex digits + 5 separators = 17 characters.
        /// </summary>
        [Column("MAC Address")]
        [StringLength(17)]
        public string MacAddress { get; set; }

        [Column("Firmware Version")]
        [StringLength(20)]
        public string FirmwareVersion { get; set; }

        [Column("Seated User")]
        [StringLength(50)]
        public string SeatedUser { get; set; }

        [Column("iTurret Logon Name")]
        [StringLength(39)]
        public string ITurretLogonName { get; set; }

        [Column("Intercom Logon ID")]
        [StringLength(16)]
        public string IntercomLogonId { get; set; }

        [Column("iSeries Logon ID")]
        [StringLength(4)]
        public string ISeriesLogonId { get; set; }

        /// <summary>
        /// Out-of-Sync is text of at most three characters, not a bool.
        /// </summary>
        [Column("Out-of-Sync")]
        [StringLength(3)]
        public string OutOfSync { get; set; }

        /// <summary>
        /// Last In Contact is text of up to 50 characters rather than a DateTime, so it cannot be
        /// compared as a date without parsing.
        /// </summary>
        [Column("Last In Contact")]
        [StringLength(50)]
        public string LastInContact { get; set; }

        [Column("Last Contacted IP Address")]
        [StringLength(39)]
        public string LastContactedIpAddress { get; set; }

        [Column("Additional Info #1")]
        [StringLength(50)]
        public string AdditionalInfo1 { get; set; }

        [Column("Additional Info #2")]
        [StringLength(50)]
        public string AdditionalInfo2 { get; set; }
    }
}
