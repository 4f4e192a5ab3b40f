/*
 * Maps iSeriesTransmitTestTone with one row per Device, keyed and linked by DeviceId, storing a
 * flag for each of four channels.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("iSeriesTransmitTestTone")]
    public class ISeriesTransmitTestTone
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        /// <summary>
        /// Unlike the analogue tone row, this table keeps no level or frequency.
        /// </summary>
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
