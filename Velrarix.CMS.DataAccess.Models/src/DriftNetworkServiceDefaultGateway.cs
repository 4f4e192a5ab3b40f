/*
 * Maps a named default-gateway row in which the IPv4 address is required and the IPv6 address is
 * optional, both up to 39 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceDefaultGateway
    {
        /// <summary>
        /// With no [Column] attribute, the column keeps the property's own name.
        /// </summary>
        public int DefaultGatewayId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [StringLength(39)]
        [Column("IPv4Address")]
        public string Ipv4Address { get; set; }
        [StringLength(39)]
        [Column("IPv6Address")]
        public string Ipv6Address { get; set; }
    }
}
