/*
 * Maps a numbered expansion unit of a device, keyed by DeviceId with ExpansionUnitNumber. It is
 * linked through DeviceId to a DeviceComms row whose ExpansionUnits collection is the other end.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ExpansionUnits
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        [Key]
        public int ExpansionUnitNumber { get; set; }
        public int ExpansionUnitType { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("ExpansionUnits")]
        public virtual DeviceComms Device { get; set; }
    }
}
