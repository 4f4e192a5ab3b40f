/*
 * Entity for a named server record with a required hostname, three optional address columns and
 * the name of a secondary server stored as plain text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceICmscommunicationsServer
{
    [Column("iCMSCommunicationsServerId")]
    public int ICmscommunicationsServerId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Required]
    [StringLength(63)]
    public string Hostname { get; set; } = null!;

    /// <summary>
    /// Each address column allows 39 characters, fewer than the 255 allowed by several other server
    /// entities in this folder.
    /// </summary>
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
    /// Holds another server's name as a string of up to 50 characters, the same limit as Name, and
    /// no navigation property links it to that server's row.
    /// </summary>
    [Column("SecondaryiCMSCommunicationsServer")]
    [StringLength(50)]
    public string SecondaryiCmscommunicationsServer { get; set; }
}
