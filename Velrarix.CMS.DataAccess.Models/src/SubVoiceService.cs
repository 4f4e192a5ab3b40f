/*
 * Maps a record under a VoiceService from which the channel, allocation, region and trunk-mapping
 * entities hang. It holds only its own Id and the required VoiceServiceId. Every other link is a
 * collection filled from the dependent side, where each of the five dependents has a navigation
 * named SubVoiceService. The constructor gives all five collections empty HashSets, so none of
 * them is null on a new instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SubVoiceService
    {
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
        /// Non-nullable, so each row must belong to a voice service, and several rows may share the
        /// same VoiceServiceId.
        /// </summary>
        [Column("VoiceServiceID")]
        public int VoiceServiceId { get; set; }

        [ForeignKey("VoiceServiceId")]
        [InverseProperty("SubVoiceService")]
        public virtual VoiceService VoiceService { get; set; }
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
