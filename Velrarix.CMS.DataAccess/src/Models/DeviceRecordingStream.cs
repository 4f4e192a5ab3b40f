/*
 * Maps one recording stream of a Device, identified by DeviceId and StreamNumber, both marked as
 * key. Port and SecondaryPort are nullable, so either may be unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DeviceRecordingStream
{
    [Key]
    [Column("DeviceID")]
    public int DeviceId { get; set; }

    [Key]
    public byte StreamNumber { get; set; }

    public int? Port { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    public int? SecondaryPort { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("DeviceRecordingStream")]
    public virtual Device Device { get; set; }
}
