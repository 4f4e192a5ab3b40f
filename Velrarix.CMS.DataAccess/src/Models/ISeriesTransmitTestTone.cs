/*
 * Maps one iSeriesTransmitTestTone row per device, with a flag for each of four transmit channels.
 * DeviceId doubles as the foreign key to Device, which gives a one-to-one link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesTransmitTestTone")]
    public partial class ISeriesTransmitTestTone
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public bool Channel1 { get; set; }
        public bool Channel2 { get; set; }
        public bool Channel3 { get; set; }
        public bool Channel4 { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("ISeriesTransmitTestTone")]
        public virtual Device Device { get; set; }
    }
}
