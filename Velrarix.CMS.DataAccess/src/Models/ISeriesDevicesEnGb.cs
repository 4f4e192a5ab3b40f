/*
 * Describes a flat row of device information, mapping properties onto column names with spaces and
 * symbols through [Column]. Every field except RowNumber is a length-limited string, including the
 * addresses and the last-contact details. No property carries [Key], so these annotations give the
 * row no identity of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class ISeriesDevicesEnGb
    {
        /// <summary>
        /// This is the only non-text field, a nullable 64-bit number.
        /// </summary>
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
        /// A width of 39 characters fits the longest IPv6 text form: eight four-digit hex groups
        /// plus seven colons (8 × 4 + 7 = 39). The IPv4 column shares this width.
        /// </summary>
        [Column("IPv4 Address")]
        [StringLength(39)]
        public string Ipv4Address { get; set; }
        [Column("IPv6 Address")]
        [StringLength(39)]
        public string Ipv6Address { get; set; }
        /// <summary>
        /// A width of 17 characters fits six two-digit hex pairs plus five separators (6 × 2 + 5 =
        /// 17).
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
        /// <summary>
        /// As string lengths go, 39 matches the address columns and 16 matches the LogonId length
        /// used in IntercomUser.
        /// </summary>
        [Column("iTurret Logon Name")]
        [StringLength(39)]
        public string ITurretLogonName { get; set; }
        [Column("Intercom Logon ID")]
        [StringLength(16)]
        public string IntercomLogonId { get; set; }
        [Column("iSeries Logon ID")]
        [StringLength(4)]
        public string ISeriesLogonId { get; set; }
        [Column("Out-of-Sync")]
        [StringLength(3)]
        public string OutOfSync { get; set; }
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
