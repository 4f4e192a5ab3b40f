/*
 * Maps a WebRTC gateway with a required name, optional authentication name and password bytes, and
 * the addresses that belong to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WebRTCGateway")]
    public partial class WebRtcgateway
    {
        /// <summary>
        /// Starts the address collection empty so it can be added to before the first save.
        /// </summary>
        public WebRtcgateway()
        {
            WebRtcgatewayAddress = new HashSet<WebRtcgatewayAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(255)]
        public string AuthenticationName { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Held as bytes of up to 256, beside a stamp of up to 16 bytes; nothing here transforms
        /// either.
        /// </summary>
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        [InverseProperty("WebRtcgateway")]
        public virtual ICollection<WebRtcgatewayAddress> WebRtcgatewayAddress { get; set; }
    }
}
