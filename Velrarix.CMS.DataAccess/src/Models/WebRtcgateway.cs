/*
 * Entity for the WebRTCGateway table, keyed by Id, with a required Name and an optional
 * authentication name. It keeps the authentication password as bytes alongside a stamp, plus the
 * addresses that refer to it, which the constructor starts as an empty set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WebRTCGateway")]
    public partial class WebRtcgateway
    {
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
        /// MaxLength caps the password bytes at 256 and the stamp at 16; neither is Required, so
        /// both may be null.
        /// </summary>
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }

        [InverseProperty("WebRtcgateway")]
        public virtual ICollection<WebRtcgatewayAddress> WebRtcgatewayAddress { get; set; }
    }
}
