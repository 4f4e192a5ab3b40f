/*
 * Maps a named communications-server row with a required hostname of up to 63 characters, three
 * optional addresses of up to 39, and a secondary server.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceICmscommunicationsServer
    {
        [Column("iCMSCommunicationsServerId")]
        public int ICmscommunicationsServerId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [StringLength(63)]
        public string Hostname { get; set; }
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
        /// The secondary server is a plain string with the same 50-character limit as Name, not a
        /// navigation property, so the model links it to no other row.
        /// </summary>
        [Column("SecondaryiCMSCommunicationsServer")]
        [StringLength(50)]
        public string SecondaryiCmscommunicationsServer { get; set; }
    }
}
