/*
 * Holds one numbered channel group on a device, with its mixer mode, handset flag, optional voice
 * service and region link, and the digital, RTP and SbRTP channels that belong to it. DeviceId is
 * non-nullable, so every group belongs to exactly one device. VoiceServiceId and RegionLinkId are
 * nullable, which makes those links optional.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeviceChannelGroup
    {
        /// <summary>
        /// Child channel sets start empty, so channels can be added to a new group before anything
        /// is loaded.
        /// </summary>
        public DeviceChannelGroup()
        {
            DigitalChannel = new HashSet<DigitalChannel>();
            RtpChannel = new HashSet<RtpChannel>();
            SbRtpChannel = new HashSet<SbRtpChannel>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public int GroupNumber { get; set; }
        [Column("VoiceServiceID")]
        public int? VoiceServiceId { get; set; }
        public int MixerMode { get; set; }
        public bool HandsetAttached { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("ReservedForDMVS")]
        public bool ReservedForDmvs { get; set; }
        [Column("RegionLinkID")]
        public int? RegionLinkId { get; set; }
        /// <summary>
        /// RegionLinkIdU, VoiceServiceIdU and ReservedDmvsidU are non-nullable ints with no
        /// navigation attached. They sit beside the nullable columns of similar name, and no
        /// relationship is configured on them here.
        /// </summary>
        [Column("RegionLinkID_U")]
        public int RegionLinkIdU { get; set; }
        [Column("VoiceServiceID_U")]
        public int VoiceServiceIdU { get; set; }
        [Column("ReservedDMVSID")]
        public int? ReservedDmvsid { get; set; }
        [Column("ReservedDMVSID_U")]
        public int ReservedDmvsidU { get; set; }
        /// <summary>
        /// Stored as raw bytes capped at 32, with a 16-byte companion column below; both are
        /// nullable.
        /// </summary>
        [MaxLength(32)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        [ForeignKey(nameof(DeviceId))]
        [InverseProperty("DeviceChannelGroup")]
        public virtual Device Device { get; set; }
        [ForeignKey(nameof(RegionLinkId))]
        [InverseProperty("DeviceChannelGroup")]
        public virtual RegionLink RegionLink { get; set; }
        [ForeignKey(nameof(VoiceServiceId))]
        [InverseProperty("DeviceChannelGroup")]
        public virtual VoiceService VoiceService { get; set; }
        /// <summary>
        /// Child channels point back through a property named ChannelGroup, not DeviceChannelGroup.
        /// </summary>
        [InverseProperty("ChannelGroup")]
        public virtual ICollection<DigitalChannel> DigitalChannel { get; set; }
        [InverseProperty("ChannelGroup")]
        public virtual ICollection<RtpChannel> RtpChannel { get; set; }
        [InverseProperty("ChannelGroup")]
        public virtual ICollection<SbRtpChannel> SbRtpChannel { get; set; }
    }
}
