/*
 * Maps a region row that holds control-channel and multicast network settings. It has a required
 * link to one MediaSbRtp row, an optional link to a translation service address and at most one
 * controller map. Devices, device defaults, collections, subservices, trunk mappings and gateway
 * maps point at a region, as do region links that name it as either their first or their second
 * region.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class Region : IRealIdentifier
{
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
    /// Column keeps the underscored SB534N_ names in the database. Sb534nId and Sb534nInserted are
    /// nullable, while Sb534nIdU is not.
    /// </summary>
    [Column("SB534N_ID")]
    public int? Sb534nId { get; set; }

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
    /// A limit of 39 characters matches a full IPv6 address in text form: eight groups of four hex
    /// digits joined by seven colons. The other address strings in this class use the same limit.
    /// </summary>
    [StringLength(39)]
    public string ControlChannelAddress { get; set; }

    public int ControlChannelPort { get; set; }

    /// <summary>
    /// As bytes, TTL and DSCP are limited to 0 through 255 in code; the range in the database
    /// depends on the column type.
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

    [Column("MediaSbRTPID")]
    public int MediaSbRtpid { get; set; }

    [Column("TranslationServiceAddressID")]
    public int? TranslationServiceAddressId { get; set; }

    [Column("P2PPriority")]
    public bool P2ppriority { get; set; }

    [Required]
    [Column("IGMPAutoLeave")]
    public bool? IgmpautoLeave { get; set; }

    [Column("IntercomDMVS")]
    public bool IntercomDmvs { get; set; }

    [Column("ControlChannelIP6Address")]
    [StringLength(39)]
    public string ControlChannelIp6address { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// MediaSbRtpid is a non-nullable int, so this foreign key makes the relationship required.
    /// TranslationServiceAddressId below is an int?, so that relationship is optional.
    /// </summary>
    [ForeignKey(nameof(MediaSbRtpid))]
    [InverseProperty(nameof(MediaSbRtp.Region))]
    public virtual MediaSbRtp MediaSbRtp { get; set; }

    [ForeignKey(nameof(TranslationServiceAddressId))]
    [InverseProperty(nameof(Models.TranslationServiceAddress.Region))]
    public virtual TranslationServiceAddress TranslationServiceAddress { get; set; }

    [InverseProperty(nameof(RegionIcscontrollerMap.Region))]
    public virtual RegionIcscontrollerMap RegionIcscontrollerMap { get; set; }

    [InverseProperty(nameof(Models.CloudBaseCollection.Region))]
    public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; } = new HashSet<CloudBaseCollection>();

    [InverseProperty(nameof(Models.Device.Region))]
    public virtual ICollection<Device> Device { get; set; } = new HashSet<Device>();

    [InverseProperty(nameof(Models.DeviceDefaults.Region))]
    public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; } = new HashSet<DeviceDefaults>();

    /// <summary>
    /// RegionLink has two navigations to Region, so two InverseProperty attributes are needed. Each
    /// collection gathers the links in which this region holds that position.
    /// </summary>
    [InverseProperty(nameof(Models.RegionLink.Region1))]
    public virtual ICollection<RegionLink> RegionLinkRegion1 { get; set; } = new HashSet<RegionLink>();

    [InverseProperty(nameof(Models.RegionLink.Region2))]
    public virtual ICollection<RegionLink> RegionLinkRegion2 { get; set; } = new HashSet<RegionLink>();

    [InverseProperty(nameof(Models.RegionSubVoiceService.Region))]
    public virtual ICollection<RegionSubVoiceService> RegionSubVoiceService { get; set; } = new HashSet<RegionSubVoiceService>();

    [InverseProperty(nameof(Models.SipTrunkMappings.Region))]
    public virtual ICollection<SipTrunkMappings> SipTrunkMappings { get; set; } = new HashSet<SipTrunkMappings>();

    [InverseProperty(nameof(Models.WebRtcgatewayAddressRegionMap.Region))]
    public virtual ICollection<WebRtcgatewayAddressRegionMap> WebRtcgatewayAddressRegionMap { get; set; } = new HashSet<WebRtcgatewayAddressRegionMap>();
}
