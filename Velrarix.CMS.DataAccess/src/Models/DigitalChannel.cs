/*
 * Maps the settings of one channel within a DeviceChannelGroup, keyed on the group ID and channel
 * number together. It stores signalling, ring mode, gains and a receive mute flag, plus a required
 * circuit reference of up to 25 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DigitalChannel
{
    [Key]
    [Column("ChannelGroupID")]
    public int ChannelGroupId { get; set; }

    [Key]
    public int ChannelNumber { get; set; }

    [Column("CAS_Signalling")]
    public int CasSignalling { get; set; }

    /// <summary>
    /// Nullable: when set, CustomCasSignalling loads the referenced CasSignalling row; when null,
    /// the channel has no custom signalling entry.
    /// </summary>
    [Column("CustomCAS_SignallingID")]
    public int? CustomCasSignallingId { get; set; }

    public int RingMode { get; set; }

    public int RxGain { get; set; }

    public int TxGain { get; set; }

    public bool RxMute { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    [Required]
    [StringLength(25)]
    public string CircuitReference { get; set; }

    [ForeignKey("ChannelGroupId")]
    [InverseProperty("DigitalChannel")]
    public virtual DeviceChannelGroup ChannelGroup { get; set; }

    [ForeignKey("CustomCasSignallingId")]
    [InverseProperty("DigitalChannel")]
    public virtual CasSignalling CustomCasSignalling { get; set; }
}
