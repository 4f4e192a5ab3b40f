/*
 * Entity for the WANLink table, identified by Id, that joins up to two gateway devices (A and B)
 * and, optionally, a media RTP gateway and an RTP connection address. It also owns the RtpChannel
 * and Wanchannel rows that point back to it. The constructor starts both collections as empty
 * HashSets, so callers can add to them without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("WANLink")]
    public partial class Wanlink
    {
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
        /// <summary>
        /// Dnsname is required and at most 37 characters, while RelayIpaddress above is optional
        /// and capped at 39.
        /// </summary>
        [Required]
        [Column("DNSname")]
        [StringLength(37)]
        public string Dnsname { get; set; }
        public int LinkType { get; set; }
        [Column("MediaRTPGatewayID")]
        public int? MediaRtpgatewayId { get; set; }
        /// <summary>
        /// EnableRtcp is nullable in C# yet marked Required, so validation rejects null even though
        /// the type allows it.
        /// </summary>
        [Required]
        [Column("EnableRTCP")]
        public bool? EnableRtcp { get; set; }
        [Column("RTPConnectionAddressID")]
        public int? RtpconnectionAddressId { get; set; }

        /// <summary>
        /// Two foreign keys point to GatewayDevice. The InverseProperty attributes pair each one
        /// with its own collection on GatewayDevice (WanlinkGatewayAdevice and
        /// WanlinkGatewayBdevice), so the A and B relationships stay separate instead of being
        /// merged or left ambiguous.
        /// </summary>
        [ForeignKey(nameof(GatewayAdeviceId))]
        [InverseProperty(nameof(GatewayDevice.WanlinkGatewayAdevice))]
        public virtual GatewayDevice GatewayAdevice { get; set; }
        [ForeignKey(nameof(GatewayBdeviceId))]
        [InverseProperty(nameof(GatewayDevice.WanlinkGatewayBdevice))]
        public virtual GatewayDevice GatewayBdevice { get; set; }
        [ForeignKey(nameof(MediaRtpgatewayId))]
        [InverseProperty("Wanlink")]
        public virtual MediaRtpgateway MediaRtpgateway { get; set; }
        [ForeignKey(nameof(RtpconnectionAddressId))]
        [InverseProperty("Wanlink")]
        public virtual RtpconnectionAddress RtpconnectionAddress { get; set; }
        [InverseProperty("Wanlink")]
        public virtual ICollection<RtpChannel> RtpChannel { get; set; }
        [InverseProperty("Wanlink")]
        public virtual ICollection<Wanchannel> Wanchannel { get; set; }
    }
}
