/*
 * Maps a WAN channel on a gateway device to a LAN channel number, optionally tied to a WAN link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WANChannel")]
    public partial class Wanchannel
    {
        /// <summary>
        /// Key is declared on this and WanChannelNumber, so a channel number is unique per gateway
        /// device, not across all devices.
        /// </summary>
        [Key]
        [Column("GatewayDeviceID")]
        public int GatewayDeviceId { get; set; }
        [Column("WANLinkID")]
        public int? WanlinkId { get; set; }
        [Key]
        public int WanChannelNumber { get; set; }
        public int LanChannelNumber { get; set; }

        [ForeignKey("GatewayDeviceId")]
        [InverseProperty("Wanchannel")]
        public virtual GatewayDevice GatewayDevice { get; set; }
        [ForeignKey("WanlinkId")]
        [InverseProperty("Wanchannel")]
        public virtual Wanlink Wanlink { get; set; }
    }
}
