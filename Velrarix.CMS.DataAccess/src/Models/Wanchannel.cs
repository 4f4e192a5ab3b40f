/*
 * Entity for the WANChannel table, keyed on GatewayDeviceId together with WanChannelNumber,
 * linking a gateway device to an optional WAN link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WANChannel")]
    public partial class Wanchannel
    {
        /// <summary>
        /// Two Key attributes make the key composite, so a channel number is unique only within one
        /// gateway device.
        /// </summary>
        [Key]
        [Column("GatewayDeviceID")]
        public int GatewayDeviceId { get; set; }
        [Column("WANLinkID")]
        public int? WanlinkId { get; set; }
        [Key]
        public int WanChannelNumber { get; set; }
        public int LanChannelNumber { get; set; }

        [ForeignKey(nameof(GatewayDeviceId))]
        [InverseProperty(nameof(GatewayDevice.Wanchannel))]
        public virtual GatewayDevice GatewayDevice { get; set; }
        /// <summary>
        /// WanlinkId is nullable, so a channel may exist without a Wanlink; the inverse side is
        /// Wanlink.Wanchannel.
        /// </summary>
        [ForeignKey(nameof(WanlinkId))]
        [InverseProperty("Wanchannel")]
        public virtual Wanlink Wanlink { get; set; }
    }
}
