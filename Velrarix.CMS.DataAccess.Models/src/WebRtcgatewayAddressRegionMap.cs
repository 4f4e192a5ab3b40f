/*
 * Maps which regions a WebRTC gateway address serves, one row per address and region, with
 * navigation to both.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WebRTCGatewayAddressRegionMap")]
    public partial class WebRtcgatewayAddressRegionMap
    {
        /// <summary>
        /// Both ids are keys, so the same address-region pair cannot be stored twice, while an
        /// address may map to many regions.
        /// </summary>
        [Key]
        [Column("WebRTCGatewayAddressID")]
        public int WebRtcgatewayAddressId { get; set; }
        [Key]
        [Column("RegionID")]
        public int RegionId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("RegionId")]
        [InverseProperty("WebRtcgatewayAddressRegionMap")]
        public virtual Region Region { get; set; }
        [ForeignKey("WebRtcgatewayAddressId")]
        [InverseProperty("WebRtcgatewayAddressRegionMap")]
        public virtual WebRtcgatewayAddress WebRtcgatewayAddress { get; set; }
    }
}
