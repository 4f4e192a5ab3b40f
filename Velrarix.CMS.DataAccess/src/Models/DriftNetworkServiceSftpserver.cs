/*
 * Entity for a named server record with optional private, public and IPv6 address strings and a
 * single port shared by all of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceSftpserver
{
    [Column("SFTPServerId")]
    public int SftpserverId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Column("PrivateIPv4Address")]
    [StringLength(255)]
    public string PrivateIpv4Address { get; set; }

    [Column("PublicIPv4Address")]
    [StringLength(255)]
    public string PublicIpv4Address { get; set; }

    [Column("IPv6Address")]
    [StringLength(255)]
    public string Ipv6Address { get; set; }

    /// <summary>
    /// A non-nullable int, so a row saved without setting it gets port 0.
    /// </summary>
    public int Port { get; set; }
}
