/*
 * Entity for a named manager record with three optional address columns of at most 39 characters
 * and a required community string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceSnmpmanager
{
    [Column("SNMPManagerId")]
    public int SnmpmanagerId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Column("PrivateIPv4Address")]
    [StringLength(39)]
    public string PrivateIpv4Address { get; set; }

    [Column("PublicIPv4Address")]
    [StringLength(39)]
    public string PublicIpv4Address { get; set; }

    [Column("IPv6Address")]
    [StringLength(39)]
    public string Ipv6Address { get; set; }

    /// <summary>
    /// Text of at most 16 characters; under annotation validation, [Required] rejects null and, by
    /// default, an empty string.
    /// </summary>
    [Required]
    [StringLength(16)]
    public string Community { get; set; } = null!;
}
