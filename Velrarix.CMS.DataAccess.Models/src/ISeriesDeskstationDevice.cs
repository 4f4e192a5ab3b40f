/*
 * Maps iSeriesDeskstationDevice as a one-to-one extension of DeskstationDevice. The key
 * DeskstationDeviceId is also the foreign key, so each deskstation has at most one row of handset,
 * menu and side-tone settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesDeskstationDevice")]
    public class ISeriesDeskstationDevice
    {
        [Key]
        [Column("DeskstationDeviceID")]
        public int DeskstationDeviceId { get; set; }
        public int HandsetType { get; set; }
        /// <summary>
        /// Required on a nullable bool keeps the column non-nullable, as with SideToneEnabled.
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
