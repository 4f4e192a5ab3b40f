/*
 * Entity for a named recorder record with three optional addresses, a flag for per-user port
 * allocation and an optional port range.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceVoiceRecorder
{
    public int VoiceRecorderId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [StringLength(255)]
    public string PrivateAddress { get; set; }

    [StringLength(255)]
    public string PublicAddress { get; set; }

    [Column("IPv6Address")]
    [StringLength(255)]
    public string Ipv6Address { get; set; }

    public bool AllocatePortOverridePerUser { get; set; }

    /// <summary>
    /// Both bounds are nullable, and this class does not tie them to each other or to the flag
    /// above.
    /// </summary>
    public int? MinimumPortOverride { get; set; }

    public int? MaximumPortOverride { get; set; }
}
