/*
 * Maps a WAN link between up to two gateway devices, with an optional media RTP gateway and RTP
 * connection address, plus the RTP channels and WAN channels that point back to it. Each nullable
 * foreign-key id pairs with a navigation property through ForeignKey, and InverseProperty names
 * the matching property on the other type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WANLink")]
    public partial class Wanlink
    {
        /// <summary>
        /// Collections start empty rather than null, so new links can have channels added before
        /// being saved.
        /// </summary>
        public Wanlink()
        {
            RtpChannel = new HashSet<RtpChannel>();
            Wanchannel = new HashSet<Wanchannel>();
        }

        [Column("GatewayADeviceID")]
        public int? GatewayAdeviceId { get; set; }
        [Column("GatewayBDeviceID")]
        public int? GatewayBdeviceId { get; set; }
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int RingGroup { get; set; }
        [Column("WANPortAddress")]
        public int WanportAddress { get; set; }
        [Column("RelayIPAddress")]
        [StringLength(39)]
        public string RelayIpaddress { get; set; }
        [Column("VoiceServiceID")]
        public int? VoiceServiceId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [Column("DNSname")]
        [StringLength(37)]
        public string Dnsname { get; set; }
        public int LinkType { get; set; }
        [Column("MediaRTPGatewayID")]
        public int? MediaRtpgatewayId { get; set; }
        /// <summary>
        /// Required makes the column non-nullable, so despite the nullable type a value must be set
        /// before saving.
        /// </summary>
        [Required]
        [Column("EnableRTCP")]
        public bool? EnableRtcp { get; set; }
        [Column("RTPConnectionAddressID")]
        public int? RtpconnectionAddressId { get; set; }

        /// <summary>
        /// Both gateway ends reference GatewayDevice, so each names a separate inverse collection
        /// to keep the two relationships apart.
        /// </summary>
        [ForeignKey("GatewayAdeviceId")]
        [InverseProperty("WanlinkGatewayAdevice")]
        public virtual GatewayDevice GatewayAdevice { get; set; }
        [ForeignKey("GatewayBdeviceId")]
        [InverseProperty("WanlinkGatewayBdevice")]
        public virtual GatewayDevice GatewayBdevice { get; set; }
        [ForeignKey("MediaRtpgatewayId")]
        [InverseProperty("Wanlink")]
        public virtual MediaRtpgateway MediaRtpgateway { get; set; }
        [ForeignKey("RtpconnectionAddressId")]
        [InverseProperty("Wanlink")]
        public virtual RtpconnectionAddress RtpconnectionAddress { get; set; }
        [InverseProperty("Wanlink")]
        public virtual ICollection<RtpChannel> RtpChannel { get; set; }
        [InverseProperty("Wanlink")]
        public virtual ICollection<Wanchannel> Wanchannel { get; set; }
    }
}
