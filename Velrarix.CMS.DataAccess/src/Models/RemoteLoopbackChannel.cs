using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Composite key of DeviceId and ChannelNumber, so a device has each loopback channel once.
    /// </summary>
    public class RemoteLoopbackChannel
    {
        [Key]
        [Column("DeviceID", Order = 0)]
        public int DeviceId { get; set; }
        [Key]
        [Column(Order = 1)]
        public int ChannelNumber { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("RemoteLoopbackChannel")]
        public virtual Device Device { get; set; }
    }
}
