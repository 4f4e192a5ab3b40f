/*
 * Maps one recording stream of a device, identified by device id plus stream number, with optional
 * ports.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeviceRecordingStream
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        /// <summary>
        /// A byte, so one device has at most 256 stream numbers (0 to 255) under this key.
        /// </summary>
        [Key]
        public byte StreamNumber { get; set; }
        public int? Port { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int? SecondaryPort { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("DeviceRecordingStream")]
        public virtual Device Device { get; set; }
    }
}
