/*
 * Entity for a named default gateway with a required IP address and an optional IPv6 address, each
 * capped at 39 characters. Devices refer to it through a DefaultGateway navigation, and the
 * constructor starts that collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DefaultGateway
    {
        public DefaultGateway()
        {
            Device = new HashSet<Device>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Unlike Ipaddress, this column has no Required attribute, so a gateway may have only an
        /// IPv4-width address.
        /// </summary>
        [Column("IP6Address")]
        [StringLength(39)]
        public string Ip6address { get; set; }

        [InverseProperty("DefaultGateway")]
        public virtual ICollection<Device> Device { get; set; }
    }
}
