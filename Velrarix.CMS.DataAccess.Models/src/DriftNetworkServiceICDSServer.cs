/*
 * Maps a named server row with up to three endpoints (private, public and IPv6), each an optional
 * address of up to 255 characters paired with its own optional port.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceICdsserver
    {
        [Column("iCDSServerId")]
        public int ICdsserverId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(255)]
        public string PrivateAddress { get; set; }
        /// <summary>
        /// A nullable port lets an address be stored without a port.
        /// </summary>
        public int? PrivateAddressPort { get; set; }
        [StringLength(255)]
        public string PublicAddress { get; set; }
        public int? PublicAddressPort { get; set; }
        [StringLength(255)]
        [Column("IPv6Address")]
        public string Ipv6Address { get; set; }
        [Column("IPv6AddressPort")]
        public int? Ipv6AddressPort { get; set; }
    }
}
