/*
 * Maps a region row: its name, control channel and multicast pool addressing, a required media RTP
 * reference, an optional translation service address and a set of flags. Two RegionLink
 * collections list links where this region is Region1 and where it is Region2, and the remaining
 * collections hold cloud base collections, devices, defaults, voice services, SIP trunk mappings
 * and WebRTC gateway maps that point back through a Region navigation.
 */
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Region : IRealIdentifier
    {
        public Region()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            RegionLinkRegion1 = new HashSet<RegionLink>();
            RegionLinkRegion2 = new HashSet<RegionLink>();
            RegionSubVoiceService = new HashSet<RegionSubVoiceService>();
            SipTrunkMappings = new HashSet<SipTrunkMappings>();
            WebRtcgatewayAddressRegionMap = new HashSet<WebRtcgatewayAddressRegionMap>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// The Sb534n group mixes a nullable id and insert time with non-nullable counterparts, so
        /// only Sb534nId and Sb534nInserted can be absent on a stored row.
        /// </summary>
        [Column("SB534N_ID")]
        public int? Sb534nId { get; set; }
        /// <summary>
        /// TypeName forces the database datetime type instead of the provider's default mapping for
        /// DateTime.
        /// </summary>
        [Column("SB534N_Inserted", TypeName = "datetime")]
        public DateTime? Sb534nInserted { get; set; }
        [Column("SB534N_ID_U")]
        public int Sb534nIdU { get; set; }
        [Column("SB534N_SystemController")]
        public bool Sb534nSystemController { get; set; }
        [Column("SB534N_ClientNumber")]
        public int Sb534nClientNumber { get; set; }
        [Column("SB534N_SiteNumber")]
        public int Sb534nSiteNumber { get; set; }
        /// <summary>
        /// 39 characters fits the longest full IPv6 text form, 8 groups of 4 hex digits plus 7
        /// colons; the same limit applies to the multicast start address and
        /// ControlChannelIp6address.
        /// </summary>
        [StringLength(39)]
        public string ControlChannelAddress { get; set; }
        public int ControlChannelPort { get; set; }
        /// <summary>
        /// TTL and DSCP are stored as single bytes, so each holds 0 to 255.
        /// </summary>
        [Column("ControlChannelTTL")]
        public byte ControlChannelTtl { get; set; }
        [Column("ControlChannelDSCP")]
        public byte ControlChannelDscp { get; set; }
        [StringLength(39)]
        public string MulticastPoolStartAddress { get; set; }
        public int MulticastPoolSize { get; set; }
        public int MulticastPoolPort { get; set; }
        public bool DomainChecking { get; set; }
        /// <summary>
        /// This id is a non-nullable int, making MediaSbRtp a required relationship: every region
        /// must reference one.
        /// </summary>
        [Column("MediaSbRTPID")]
        public int MediaSbRtpid { get; set; }
        [Column("TranslationServiceAddressID")]
        public int? TranslationServiceAddressId { get; set; }
        [Column("P2PPriority")]
        public bool P2ppriority { get; set; }
        /// <summary>
        /// [Required] keeps the column non-nullable even though the property is bool?, so a new
        /// Region has null here until it is set.
        /// </summary>
        [Required]
        [Column("IGMPAutoLeave")]
        public bool? IgmpautoLeave { get; set; }
        [Column("IntercomDMVS")]
        public bool IntercomDmvs { get; set; }
        [Column("ControlChannelIP6Address")]
        [StringLength(39)]
        public string ControlChannelIp6address { get; set; }
        public Guid Guid { get; set; }

        [ForeignKey(nameof(MediaSbRtpid))]
        [InverseProperty("Region")]
        public virtual MediaSbRtp MediaSbRtp { get; set; }
        [ForeignKey(nameof(TranslationServiceAddressId))]
        [InverseProperty("Region")]
        public virtual TranslationServiceAddress TranslationServiceAddress { get; set; }
        /// <summary>
        /// No key for RegionIcscontrollerMap lives on this class; the map holds it, and Pbx links
        /// to the same map through its Ics navigation.
        /// </summary>
        [InverseProperty("Region")]
        public virtual RegionIcscontrollerMap RegionIcscontrollerMap { get; set; }
        [InverseProperty("Region")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("Region")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("Region")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        /// <summary>
        /// RegionLink references Region twice, so InverseProperty ties each collection to Region1
        /// or Region2; a link shows up under RegionLinkRegion1 of its Region1 and under
        /// RegionLinkRegion2 of its Region2.
        /// </summary>
        [InverseProperty(nameof(RegionLink.Region1))]
        public virtual ICollection<RegionLink> RegionLinkRegion1 { get; set; }
        [InverseProperty(nameof(RegionLink.Region2))]
        public virtual ICollection<RegionLink> RegionLinkRegion2 { get; set; }
        [InverseProperty("Region")]
        public virtual ICollection<RegionSubVoiceService> RegionSubVoiceService { get; set; }
        [InverseProperty("Region")]
        public virtual ICollection<SipTrunkMappings> SipTrunkMappings { get; set; }
        [InverseProperty("Region")]
        public virtual ICollection<WebRtcgatewayAddressRegionMap> WebRtcgatewayAddressRegionMap { get; set; }
    }
}
