/*
 * Describes rows of voice service provisioning per call region, with column names containing
 * spaces mapped through [Column]. No property is marked [Key]. Voice Service, Call Region, Record
 * and the short and long labels are required, while protocol, addresses, port and the override
 * fields may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class VoiceServiceProvisioningEnGb
{
    public long? RowNumber { get; set; }

    [Required]
    [Column("Voice Service")]
    [StringLength(50)]
    public string VoiceService { get; set; } = null!;

    [Required]
    [Column("Call Region")]
    [StringLength(50)]
    public string CallRegion { get; set; } = null!;

    [StringLength(15)]
    public string? Protocol { get; set; }

    [Column("Voice Service Mode")]
    [StringLength(18)]
    public string? VoiceServiceMode { get; set; }

    [Column("Multicast Address")]
    [StringLength(39)]
    public string? MulticastAddress { get; set; }

    /// <summary>
    /// Port is stored as text of up to 30 characters, not as a number.
    /// </summary>
    [StringLength(30)]
    public string? Port { get; set; }

    [Column("SIP Endpoint Address")]
    [StringLength(255)]
    public string? SipEndpointAddress { get; set; }

    [Column("SIP Gateway Address")]
    [StringLength(255)]
    public string? SipGatewayAddress { get; set; }

    [Required]
    [StringLength(3)]
    public string Record { get; set; } = null!;

    [StringLength(8)]
    public string? Mnemonic { get; set; }

    [Required]
    [Column("Short Label")]
    [StringLength(20)]
    public string ShortLabel { get; set; } = null!;

    [Required]
    [Column("Long Label")]
    [StringLength(40)]
    public string LongLabel { get; set; } = null!;

    /// <summary>
    /// Each override has the same length limit as its base field: 8 for the mnemonic, 20 for the
    /// short label and 40 for the long label.
    /// </summary>
    [Column("Mnemonic Override")]
    [StringLength(8)]
    public string? MnemonicOverride { get; set; }

    [Column("Short Label Override")]
    [StringLength(20)]
    public string? ShortLabelOverride { get; set; }

    [Column("Long Label Override")]
    [StringLength(40)]
    public string? LongLabelOverride { get; set; }

    [Column("Line Reference")]
    [StringLength(20)]
    public string? LineReference { get; set; }
}
