/*
 * Entity that maps, through data annotations, a named server record with optional private, public
 * and IPv6 addresses, each paired with its own optional port number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceICdsserver
{
    [Column("iCDSServerId")]
    public int ICdsserverId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [StringLength(255)]
    public string PrivateAddress { get; set; }

    /// <summary>
    /// A nullable int, so a missing port stays null instead of defaulting to 0.
    /// </summary>
    public int? PrivateAddressPort { get; set; }

    [StringLength(255)]
    public string PublicAddress { get; set; }

    public int? PublicAddressPort { get; set; }

    [Column("IPv6Address")]
    [StringLength(255)]
    public string Ipv6Address { get; set; }

    [Column("IPv6AddressPort")]
    public int? Ipv6AddressPort { get; set; }
}
