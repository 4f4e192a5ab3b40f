/*
 * Entity linking a device to a CAS signalling record. [Table] maps it to
 * DeviceCASPolicyAllocation, and both navigations are required through non-nullable foreign keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("DeviceCASPolicyAllocation")]
public partial class DeviceCaspolicyAllocation
{
    /// <summary>
    /// DeviceId and CustomCassignallingId both carry [Key], so the pair forms the key and a device
    /// can hold each signalling record at most once.
    /// </summary>
    [Key]
    [Column("DeviceID")]
    public int DeviceId { get; set; }

    [Key]
    [Column("CustomCASSignallingID")]
    public int CustomCassignallingId { get; set; }

    [Column("CustomCASType")]
    public int CustomCastype { get; set; }

    public int VariantNumber { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [ForeignKey("CustomCassignallingId")]
    [InverseProperty("DeviceCaspolicyAllocation")]
    public virtual CasSignalling CustomCassignalling { get; set; } = null!;

    [ForeignKey("DeviceId")]
    [InverseProperty("DeviceCaspolicyAllocation")]
    public virtual Device Device { get; set; } = null!;
}
