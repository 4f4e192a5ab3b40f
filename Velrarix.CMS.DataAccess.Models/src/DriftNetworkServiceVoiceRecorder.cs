/*
 * Maps a named voice-recorder row with three optional addresses of up to 255 characters and
 * per-user port-override settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceVoiceRecorder
    {
        public int VoiceRecorderId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(255)]
        public string PrivateAddress { get; set; }
        [StringLength(255)]
        public string PublicAddress { get; set; }
        [StringLength(255)]
        [Column("IPv6Address")]
        public string Ipv6Address { get; set; }
        /// <summary>
        /// The two bounds are independent nullable columns. The class sets no order between them
        /// and does not tie them to this flag.
        /// </summary>
        public bool AllocatePortOverridePerUser { get; set; }
        public int? MinimumPortOverride { get; set; }
        public int? MaximumPortOverride { get; set; }
    }
}
