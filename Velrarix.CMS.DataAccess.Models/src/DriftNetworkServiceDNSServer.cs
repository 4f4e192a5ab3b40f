/*
 * Maps a named DNS server row with three optional address columns, each limited to 39 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceDnsserver
    {
        [Column("DNSServerId")]
        public int DnsserverId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// 39 characters fits the longest plain IPv6 text form, eight four-digit hex groups and
        /// seven colons (8×4+7=39); the IPv4 columns use the same limit.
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
    }
}
