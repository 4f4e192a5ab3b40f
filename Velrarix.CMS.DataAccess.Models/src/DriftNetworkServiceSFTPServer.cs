/*
 * Maps a named SFTP server row with three optional address columns and a port.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceSftpserver
    {
        [Column("SFTPServerId")]
        public int SftpserverId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Although named for IPv4, these columns allow 255 characters, not the 39 used for
        /// addresses in several other rows.
        /// </summary>
        [Column("PrivateIPv4Address")]
        [StringLength(255)]
        public string PrivateIpv4Address { get; set; }
        [Column("PublicIPv4Address")]
        [StringLength(255)]
        public string PublicIpv4Address { get; set; }
        [Column("IPv6Address")]
        [StringLength(255)]
        public string Ipv6Address { get; set; }
        /// <summary>
        /// As a non-nullable int, Port stores 0 if never set.
        /// </summary>
        public int Port { get; set; }
    }
}
