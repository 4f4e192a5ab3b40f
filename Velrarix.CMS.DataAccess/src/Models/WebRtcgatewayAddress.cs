/*
 * Entity for the WebRTCGatewayAddress table. Each address belongs to one WebRtcgateway through
 * WebRtcgatewayId and can be mapped to regions through WebRtcgatewayAddressRegionMap rows. The
 * constructor seeds that collection as an empty HashSet.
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
        public WebRtcgatewayAddress()
        {
            WebRtcgatewayAddressRegionMap = new HashSet<WebRtcgatewayAddressRegionMap>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("WebRTCGatewayID")]
        public int WebRtcgatewayId { get; set; }
        public int Type { get; set; }
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// Because WebRtcgatewayId is not nullable, every address must reference a gateway row.
        /// </summary>
        [ForeignKey(nameof(WebRtcgatewayId))]
        [InverseProperty("WebRtcgatewayAddress")]
        public virtual WebRtcgateway WebRtcgateway { get; set; }
        [InverseProperty("WebRtcgatewayAddress")]
        public virtual ICollection<WebRtcgatewayAddressRegionMap> WebRtcgatewayAddressRegionMap { get; set; }
    }
}
