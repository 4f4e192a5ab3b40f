/*
 * Entity for a named server record with three optional address strings of up to 255 characters
 * each; unlike some sibling entities, it has no port columns at all.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceNtpserver
{
    [Column("NTPServerId")]
    public int NtpserverId { get; set; }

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
}
