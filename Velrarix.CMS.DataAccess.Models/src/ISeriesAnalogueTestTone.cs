/*
 * Maps iSeriesAnalogueTestTone with one row per Device, since DeviceId is both key and foreign
 * key. Each row stores which of four analogue channels carry the tone, plus its level and
 * frequency.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesAnalogueTestTone")]
    public class ISeriesAnalogueTestTone
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public bool AnalogueChannel1 { get; set; }
        public bool AnalogueChannel2 { get; set; }
        public bool AnalogueChannel3 { get; set; }
        public bool AnalogueChannel4 { get; set; }
        /// <summary>
        /// Level and Freq are plain integers; this class sets no unit or range for them.
        /// </summary>
        public int Level { get; set; }
        public int Freq { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("ISeriesAnalogueTestTone")]
        public virtual Device Device { get; set; }
    }
}
