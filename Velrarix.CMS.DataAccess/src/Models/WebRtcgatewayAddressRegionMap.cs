/*
 * Join entity for the WebRTCGatewayAddressRegionMap table that links one WebRtcgatewayAddress to
 * one Region. The pair of ids is its key, so each address and region pair can appear only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WebRTCGatewayAddressRegionMap")]
    public partial class WebRtcgatewayAddressRegionMap
    {
        [Key]
        [Column("WebRTCGatewayAddressID")]
        public int WebRtcgatewayAddressId { get; set; }
        [Key]
        [Column("RegionID")]
        public int RegionId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// Both navigations name WebRtcgatewayAddressRegionMap as their inverse, one on Region and
        /// one on WebRtcgatewayAddress.
        /// </summary>
        [ForeignKey(nameof(RegionId))]
        [InverseProperty("WebRtcgatewayAddressRegionMap")]
        public virtual Region Region { get; set; }
        [ForeignKey(nameof(WebRtcgatewayAddressId))]
        [InverseProperty("WebRtcgatewayAddressRegionMap")]
        public virtual WebRtcgatewayAddress WebRtcgatewayAddress { get; set; }
    }
}
