/*
 * Maps a named NTP server row with three optional address columns of up to 255 characters each, so
 * values are not limited to the length of an IP literal.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceNtpserver
    {
        [Column("NTPServerId")]
        public int NtpserverId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(255)]
        public string PrivateAddress { get; set; }
        [StringLength(255)]
        public string PublicAddress { get; set; }
        [StringLength(255)]
        [Column("IPv6Address")]
        public string Ipv6Address { get; set; }
    }
}
