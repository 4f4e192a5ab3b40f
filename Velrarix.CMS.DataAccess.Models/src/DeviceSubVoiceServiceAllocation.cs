/*
 * Join row linking a device to a sub voice service with no other data; the two ids together are
 * the key, so a device holds a given service at most once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeviceSubVoiceServiceAllocation
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        [Key]
        [Column("SubVoiceServiceID")]
        public int SubVoiceServiceId { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("DeviceSubVoiceServiceAllocation")]
        public virtual Device Device { get; set; }
        [ForeignKey("SubVoiceServiceId")]
        [InverseProperty("DeviceSubVoiceServiceAllocation")]
        public virtual SubVoiceService SubVoiceService { get; set; }
    }
}
