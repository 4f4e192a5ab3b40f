/*
 * Data model for one named DNS server with optional private IPv4, public IPv4 and IPv6 addresses,
 * each capped at 39 characters; unlike the default gateway model, it requires no address.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceDnsserver
{
    [Column("DNSServerId")]
    public int DnsserverId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Column("PrivateIPv4Address")]
    [StringLength(39)]
    public string? PrivateIpv4Address { get; set; }

    [Column("PublicIPv4Address")]
    [StringLength(39)]
    public string? PublicIpv4Address { get; set; }

    [Column("IPv6Address")]
    [StringLength(39)]
    public string? Ipv6Address { get; set; }
}
