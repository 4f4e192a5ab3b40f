/*
 * Maps one numbered port of an Ethernet configuration, identified by the pair EthernetId and
 * PortNumber, with optional mode, auto-negotiation, speed and duplex settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class EthernetPort
    {
        [Key]
        [Column("EthernetID")]
        public int EthernetId { get; set; }
        [Key]
        public int PortNumber { get; set; }
        public int? Mode { get; set; }
        public bool? AutoNegotiate { get; set; }
        public int? Speed { get; set; }
        public int? DuplexMode { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// ForeignKey ties this navigation to EthernetId, and InverseProperty pairs it with
        /// Ethernet.EthernetPort.
        /// </summary>
        [ForeignKey("EthernetId")]
        [InverseProperty("EthernetPort")]
        public virtual Ethernet Ethernet { get; set; }
    }
}
