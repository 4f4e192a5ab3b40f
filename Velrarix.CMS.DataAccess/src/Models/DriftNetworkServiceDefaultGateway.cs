/*
 * Data model for one named default gateway holding a required IPv4 address and an optional IPv6
 * address, each capped at 39 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceDefaultGateway
{
    public int DefaultGatewayId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Required]
    [Column("IPv4Address")]
    [StringLength(39)]
    public string Ipv4Address { get; set; } = null!;

    [Column("IPv6Address")]
    [StringLength(39)]
    public string? Ipv6Address { get; set; }
}
