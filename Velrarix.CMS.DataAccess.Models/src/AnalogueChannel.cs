/*
 * Entity for one channel on a gateway device. It must belong to a gateway through the non-nullable
 * GatewayDeviceId and may be bound to a voice service. It carries input and output gain and filter
 * settings, and it may have one signalling channel that points back at it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class AnalogueChannel
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("GatewayDeviceID")]
    public int GatewayDeviceId { get; set; }

    [Column("VoiceServiceID")]
    public int? VoiceServiceId { get; set; }

    public bool VoiceRecordingMode { get; set; }

    public int InputSquelch { get; set; }

    public int InputGain { get; set; }

    public int InputFilter { get; set; }

    public int OutputGain { get; set; }

    public int OutputFilter { get; set; }

    /// <summary>
    /// Although the type is bool?, Required makes EF treat the column as non-nullable, so saving a
    /// null here is rejected.
    /// </summary>
    [Required]
    [Column("SbRTPTransmission")]
    public bool? SbRtptransmission { get; set; }

    public int ChannelNumber { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    [ForeignKey("GatewayDeviceId")]
    [InverseProperty("AnalogueChannel")]
    public virtual GatewayDevice GatewayDevice { get; set; }

    [ForeignKey("VoiceServiceId")]
    [InverseProperty("AnalogueChannel")]
    public virtual VoiceService VoiceService { get; set; }

    [InverseProperty("AnalogueChannelNavigation")]
    public virtual AnalogueSignallingChannel AnalogueSignallingChannel { get; set; }
}
