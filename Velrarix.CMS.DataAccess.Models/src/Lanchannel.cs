/*
 * Maps a channel of a device to the LANChannel table, optionally tied to a sub voice service.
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
        /// Nullable, so a channel may have no sub voice service.
        /// </summary>
        [Column("SubVoiceServiceID")]
        public int? SubVoiceServiceId { get; set; }
        /// <summary>
        /// DeviceId and ChannelNumber both carry [Key], making the pair the row's identity. Channel
        /// numbers can therefore repeat across devices but not within one device.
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
