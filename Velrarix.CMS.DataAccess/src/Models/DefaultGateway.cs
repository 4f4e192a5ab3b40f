/*
 * Entity for a named default gateway with a required IP address and an optional IP6 address, both
 * limited to 39 characters. Device rows reference it through their DefaultGateway navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DefaultGateway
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
		/// Unlike Ipaddress, this has no Required attribute, so a gateway may have no IPv6 address.
		/// </summary>
		[Column("IP6Address")]
		[StringLength(39)]
		public string Ip6address { get; set; }

        [InverseProperty("DefaultGateway")]
        public virtual ICollection<Device> Device { get; set; }
    }
}
