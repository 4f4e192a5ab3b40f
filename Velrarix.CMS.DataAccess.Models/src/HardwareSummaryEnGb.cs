/*
 * Holds one hardware summary row as text: device identity, firmware, call region, site, seated
 * user and resource usage. It has no key attribute. Names with spaces or symbols reach their
 * columns only through Column attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class HardwareSummaryEnGb
    {
        public long? RowNumber { get; set; }

        [StringLength(15)]
        public string Device { get; set; }

        [Column("Device Type")]
        [StringLength(5)]
        public string DeviceType { get; set; }

        /// <summary>
        /// 17 characters fits six two-digit hex bytes with five separators: 6 × 2 + 5 = 17.
        /// </summary>
        [Column("MAC Address")]
        [StringLength(17)]
        public string MacAddress { get; set; }

        [Column("Firmware Version")]
        [StringLength(20)]
        public string FirmwareVersion { get; set; }

        [Column("Call Region")]
        [StringLength(50)]
        public string CallRegion { get; set; }

        [StringLength(50)]
        public string Site { get; set; }

        [Required]
        [Column("Seated User")]
        [StringLength(3)]
        public string SeatedUser { get; set; }

        /// <summary>
        /// Resource usage is text of up to 20 characters rather than a number, so sorting or
        /// arithmetic on it needs parsing first.
        /// </summary>
        [Column("Resource Usage (%)")]
        [StringLength(20)]
        public string ResourceUsage { get; set; }
    }
}
