/*
 * Entity for a numbered channel group on a device, linked optionally to a voice service and a
 * region link. It holds the digital, RTP and SbRTP channels that belong to the group. Device is
 * required because DeviceId is a non-nullable int, while RegionLink and VoiceService are optional.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DeviceChannelGroup
{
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
    public byte[] Rv { get; set; } = null!;

    [Column("ReservedForDMVS")]
    public bool ReservedForDmvs { get; set; }

    [Column("RegionLinkID")]
    public int? RegionLinkId { get; set; }

    /// <summary>
    /// The _U columns are non-nullable ints stored beside the nullable RegionLinkId, VoiceServiceId
    /// and ReservedDmvsid. No navigation uses them, and they hold 0 on a new instance.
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
    /// MaxLength caps the password at 32 bytes and the stamp at 16. Both arrays are declared
    /// non-nullable with no initialiser, so a new instance holds null until they are assigned.
    /// </summary>
    [MaxLength(32)]
    public byte[] AuthenticationPassword { get; set; }

    [MaxLength(16)]
    public byte[] AuthenticationPasswordSecurityStamp { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("DeviceChannelGroup")]
    public virtual Device Device { get; set; } = null!;

    [ForeignKey("RegionLinkId")]
    [InverseProperty("DeviceChannelGroup")]
    public virtual RegionLink? RegionLink { get; set; }

    [ForeignKey("VoiceServiceId")]
    [InverseProperty("DeviceChannelGroup")]
    public virtual VoiceService? VoiceService { get; set; }

    /// <summary>
    /// Each channel collection links back through a navigation named ChannelGroup, not Device.
    /// </summary>
    [InverseProperty("ChannelGroup")]
    public virtual ICollection<DigitalChannel> DigitalChannel { get; set; } = new HashSet<DigitalChannel>();

    [InverseProperty("ChannelGroup")]
    public virtual ICollection<RtpChannel> RtpChannel { get; set; } = new HashSet<RtpChannel>();

    [InverseProperty("ChannelGroup")]
    public virtual ICollection<SbRtpChannel> SbRtpChannel { get; set; } = new HashSet<SbRtpChannel>();
}
