/*
 * Maps one address of a WebRTC gateway, linked by WebRtcgatewayId, with a numeric type, optional
 * address text and the region mappings that use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WebRTCGatewayAddress")]
    public partial class WebRtcgatewayAddress
    {
        /// <summary>
        /// Initialised empty so region mappings can be added before saving.
        /// </summary>
        public WebRtcgatewayAddress()
        {
            WebRtcgatewayAddressRegionMap = new HashSet<WebRtcgatewayAddressRegionMap>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("WebRTCGatewayID")]
        public int WebRtcgatewayId { get; set; }
        /// <summary>
        /// A plain integer with no enum or range declared here.
        /// </summary>
        public int Type { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("WebRtcgatewayId")]
        [InverseProperty("WebRtcgatewayAddress")]
        public virtual WebRtcgateway WebRtcgateway { get; set; }
        [InverseProperty("WebRtcgatewayAddress")]
        public virtual ICollection<WebRtcgatewayAddressRegionMap> WebRtcgatewayAddressRegionMap { get; set; }
    }
}
