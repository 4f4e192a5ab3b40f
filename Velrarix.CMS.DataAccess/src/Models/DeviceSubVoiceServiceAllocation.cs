/*
 * Maps a join row linking a Device to a SubVoiceService; both IDs are marked as key, so each
 * device and sub-voice-service pair can occur only once, and the row carries nothing else.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DeviceSubVoiceServiceAllocation
{
    [Key]
    [Column("DeviceID")]
    public int DeviceId { get; set; }

    [Key]
    [Column("SubVoiceServiceID")]
    public int SubVoiceServiceId { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("DeviceSubVoiceServiceAllocation")]
    public virtual Device Device { get; set; }

    [ForeignKey("SubVoiceServiceId")]
    [InverseProperty("DeviceSubVoiceServiceAllocation")]
    public virtual SubVoiceService SubVoiceService { get; set; }
}
