/*
 * Maps a named SNMP manager row with three optional addresses of up to 39 characters and a
 * required community string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceSnmpmanager
    {
        [Column("SNMPManagerId")]
        public int SnmpmanagerId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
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
        /// Unlike the addresses, the community string must be present and is capped at 16
        /// characters.
        /// </summary>
        [Required]
        [StringLength(16)]
        public string Community { get; set; }
    }
}
