/*
 * A sub-service of a voice service: the row holds only its own ID and the owning VoiceServiceId.
 * Device allocations, LAN channels, region mappings, RTP channels and SIP trunk mappings each
 * reference it through a navigation named SubVoiceService, and EF collects them in the five sets
 * here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SubVoiceService
    {
        /// <summary>
        /// All five collections start empty, so code can enumerate or add to them on a new instance
        /// without null checks.
        /// </summary>
        public SubVoiceService()
        {
            DeviceSubVoiceServiceAllocation = new HashSet<DeviceSubVoiceServiceAllocation>();
            Lanchannel = new HashSet<Lanchannel>();
            RegionSubVoiceService = new HashSet<RegionSubVoiceService>();
            SbRtpChannel = new HashSet<SbRtpChannel>();
            SipTrunkMappings = new HashSet<SipTrunkMappings>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// A plain int, so every sub-service must belong to a voice service.
        /// </summary>
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }

        [ForeignKey("VoiceServiceId")]
        [InverseProperty("SubVoiceService")]
        public virtual VoiceService VoiceService { get; set; } = null!;
        [InverseProperty("SubVoiceService")]
        public virtual ICollection<DeviceSubVoiceServiceAllocation> DeviceSubVoiceServiceAllocation { get; set; }
        [InverseProperty("SubVoiceService")]
        public virtual ICollection<Lanchannel> Lanchannel { get; set; }
        [InverseProperty("SubVoiceService")]
        public virtual ICollection<RegionSubVoiceService> RegionSubVoiceService { get; set; }
        [InverseProperty("SubVoiceService")]
        public virtual ICollection<SbRtpChannel> SbRtpChannel { get; set; }
        [InverseProperty("SubVoiceService")]
        public virtual ICollection<SipTrunkMappings> SipTrunkMappings { get; set; }
    }
}
