using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Provisions a sub voice service in a region. Composite key of SubVoiceServiceId and
    /// RegionId, so a pair is provisioned at most once.
    /// </summary>
    public class RegionSubVoiceService
    {
        [Key]
        [Column("SubVoiceServiceID", Order = 0)]
        public int SubVoiceServiceId { get; set; }
        [Key]
        [Column("RegionID", Order = 1)]
        public int RegionId { get; set; }
        [StringLength(50)]
        public string ReferenceLabel { get; set; }
        public int PortAddress { get; set; }
        public int Protocol { get; set; }
        public int ExternalConnection { get; set; }
        [StringLength(39)]
        public string MulticastAddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("RegionId")]
        [InverseProperty("RegionSubVoiceService")]
        public virtual Region Region { get; set; }
        [ForeignKey("SubVoiceServiceId")]
        [InverseProperty("RegionSubVoiceService")]
        public virtual SubVoiceService SubVoiceService { get; set; }
    }
}
