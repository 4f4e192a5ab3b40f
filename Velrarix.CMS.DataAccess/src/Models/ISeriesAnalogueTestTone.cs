/*
 * Maps one iSeriesAnalogueTestTone row per device, with a flag for each of four analogue channels
 * and integer Level and Freq values. DeviceId is both the primary key and the foreign key to
 * Device, so each device has at most one such row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesAnalogueTestTone")]
    public partial class ISeriesAnalogueTestTone
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public bool AnalogueChannel1 { get; set; }
        public bool AnalogueChannel2 { get; set; }
        public bool AnalogueChannel3 { get; set; }
        public bool AnalogueChannel4 { get; set; }
        public int Level { get; set; }
        public int Freq { get; set; }
        /// <summary>
        /// [Required] keeps the rv column non-nullable in the model, even though byte[] could hold
        /// null in code.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("ISeriesAnalogueTestTone")]
        public virtual Device Device { get; set; }
    }
}
