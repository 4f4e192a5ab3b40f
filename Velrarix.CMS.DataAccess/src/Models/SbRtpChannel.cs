/*
 * Maps one row of the SbRtpChannel table for Entity Framework. The row is identified by channel
 * group and channel number and is linked through three required foreign keys to its device channel
 * group, its MediaSbRtp record and its sub voice service.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SbRtpChannel
    {
        /// <summary>
        /// Marked as key together with ChannelNumber, so a row is identified by the pair; the same
        /// value is also the foreign key to ChannelGroup.
        /// </summary>
        [Key]
        [Column("ChannelGroupID")]
        public int ChannelGroupId { get; set; }
        [Key]
        public int ChannelNumber { get; set; }
        [Column("SubVoiceServiceID")]
        public int SubVoiceServiceId { get; set; }
        [Column("MediaSbRTP_ID")]
        public int MediaSbRtpId { get; set; }
        [Required]
        public bool? EnableTx { get; set; }
        public bool RxMute { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey(nameof(ChannelGroupId))]
        [InverseProperty(nameof(DeviceChannelGroup.SbRtpChannel))]
        public virtual DeviceChannelGroup ChannelGroup { get; set; }
        [ForeignKey(nameof(MediaSbRtpId))]
        [InverseProperty("SbRtpChannel")]
        public virtual MediaSbRtp MediaSbRtp { get; set; }
        [ForeignKey(nameof(SubVoiceServiceId))]
        [InverseProperty(nameof(Models.SubVoiceService.SbRtpChannel))]
        public virtual SubVoiceService SubVoiceService { get; set; }
    }
}
