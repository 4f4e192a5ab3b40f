/*
 * Describes a hardware summary row whose column names include spaces and a percent sign. Each
 * Column attribute must therefore match the source column text exactly.
 */
#pragma warning disable CS1591
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class HardwareSummaryEnGb
    {
        /// <summary>
        /// No property is marked [Key], and RowNumber is a nullable long.
        /// </summary>
        public long? RowNumber { get; set; }
        [StringLength(15)]
        public string Device { get; set; }
        [Column("Device Type")]
        [StringLength(5)]
        public string DeviceType { get; set; }
        /// <summary>
        /// Seventeen characters fits a MAC address written as six two-digit hex pairs with five
        /// separators (6 × 2 + 5 = 17).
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
        /// Usage is held as text of up to 20 characters, not as a number, so any numeric handling
        /// needs parsing first.
        /// </summary>
        [Column("Resource Usage (%)")]
        [StringLength(20)]
        public string ResourceUsage { get; set; }
    }
}
#pragma warning restore CS1591
