using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Composite key of ChannelGroupId and ChannelNumber; a channel may be carried over a WAN
    /// link.
    /// </summary>
    public class RtpChannel
    {
        [Key]
        [Column("ChannelGroupID", Order = 0)]
        public int ChannelGroupId { get; set; }
        [Key]
        [Column(Order = 1)]
        public int ChannelNumber { get; set; }
        [Column("WANLinkID")]
        public int? WanlinkId { get; set; }

        [ForeignKey(nameof(ChannelGroupId))]
        [InverseProperty(nameof(DeviceChannelGroup.RtpChannel))]
        public virtual DeviceChannelGroup ChannelGroup { get; set; }
        [ForeignKey(nameof(WanlinkId))]
        [InverseProperty(nameof(Models.Wanlink.RtpChannel))]
        public virtual Wanlink Wanlink { get; set; }
    }
}
