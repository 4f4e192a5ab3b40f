/*
 * Holds extra settings for a deskstation device in iSeriesDeskstationDevice. The table is keyed by
 * the same ID as its DeskstationDevice, so the two form a one-to-one pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesDeskstationDevice")]
    public partial class ISeriesDeskstationDevice
    {
        [Key]
        [Column("DeskstationDeviceID")]
        public int DeskstationDeviceId { get; set; }
        public int HandsetType { get; set; }
        /// <summary>
        /// The column is required, yet the property is bool?; so null in memory only means "not set
        /// yet", which stays distinct from false. SideToneEnabled below follows the same pattern.
        /// </summary>
        [Required]
        public bool? UnitInfoMenu { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        public bool? SideToneEnabled { get; set; }

        [ForeignKey("DeskstationDeviceId")]
        [InverseProperty("ISeriesDeskstationDevice")]
        public virtual DeskstationDevice DeskstationDevice { get; set; }
    }
}
