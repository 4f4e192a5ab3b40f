using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// One address of an RTP connection; WAN links and exchange links point at it.
    /// </summary>
    [Table("RTPConnectionAddress")]
    public class RtpconnectionAddress
    {
        public RtpconnectionAddress()
        {
            PbxRtpconnectionLink = new HashSet<PbxRtpconnectionLink>();
            Wanlink = new HashSet<Wanlink>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }

        [InverseProperty("RtpconnectionAddress")]
        public virtual ICollection<PbxRtpconnectionLink> PbxRtpconnectionLink { get; set; }
        [InverseProperty("RtpconnectionAddress")]
        public virtual ICollection<Wanlink> Wanlink { get; set; }
    }
}
