/*
 * Maps one LAN channel of a device in LANChannel, optionally linked to a SubVoiceService.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("LANChannel")]
    public partial class Lanchannel
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        /// <summary>
        /// A null value leaves the channel with no sub voice service.
        /// </summary>
        [Column("SubVoiceServiceID")]
        public int? SubVoiceServiceId { get; set; }
        /// <summary>
        /// DeviceId is also marked [Key], so a row is identified by the device and channel pair:
        /// device 3 with channel 1 and device 3 with channel 2 are separate rows.
        /// </summary>
        [Key]
        public int ChannelNumber { get; set; }
        [Required]
        public bool? SbRtpTransmit { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("Lanchannel")]
        public virtual Device Device { get; set; }
        [ForeignKey("SubVoiceServiceId")]
        [InverseProperty("Lanchannel")]
        public virtual SubVoiceService SubVoiceService { get; set; }
    }
}
