/*
 * Entity for a named server record with three optional address strings of up to 255 characters and
 * one port that applies to all of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceTftpserver
{
    [Column("TFTPServerId")]
    public int TftpserverId { get; set; }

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
