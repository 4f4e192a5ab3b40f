/*
 * Entity for a named RTP media profile for gateways, mapped to the MediaRTPGateway table, carrying
 * TTL and DSCP byte values, codec and packet settings and a WAN recovery period. DeviceDefaults,
 * GatewayDevice, PeerGateway and Wanlink rows point back at it; the PeerGateway side names its
 * navigation RtpmediaPolicy rather than MediaRtpgateway, which the InverseProperty attribute
 * records.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MediaRTPGateway")]
    public partial class MediaRtpgateway
    {
        /// <summary>
        /// Collections start empty so a new profile can be related to other rows before it is
        /// saved.
        /// </summary>
        public MediaRtpgateway()
        {
            DeviceDefaults = new HashSet<DeviceDefaults>();
            GatewayDevice = new HashSet<GatewayDevice>();
            PeerGateway = new HashSet<PeerGateway>();
            Wanlink = new HashSet<Wanlink>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// TTL and both DSCP fields are bytes, so the CLR range is 0–255; nothing in this class
        /// narrows it.
        /// </summary>
        [Column("TTL")]
        public byte Ttl { get; set; }
        [Column("RTPDSCPValue")]
        public byte Rtpdscpvalue { get; set; }
        [Column("RTCPDSCPValue")]
        public byte Rtcpdscpvalue { get; set; }
        public int TransmitAudioCodec { get; set; }
        public int PacketSize { get; set; }
        public int JitterBufferSize { get; set; }
        public int KeepAlive { get; set; }
        /// <summary>
        /// Vad and ReceiveWansquelch are nullable in C#, yet [Required] maps them to NOT NULL
        /// columns.
        /// </summary>
        [Required]
        [Column("VAD")]
        public bool? Vad { get; set; }
        [Required]
        [Column("ReceiveWANSquelch")]
        public bool? ReceiveWansquelch { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("iG330TransmitAudioCodec")]
        public int IG330transmitAudioCodec { get; set; }
        [Column("iG330PacketSize")]
        public int IG330packetSize { get; set; }
        [Column("WANRecoveryPeriod")]
        public int WanrecoveryPeriod { get; set; }

        [InverseProperty("MediaRtpgateway")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("MediaRtpgateway")]
        public virtual ICollection<GatewayDevice> GatewayDevice { get; set; }
        [InverseProperty("RtpmediaPolicy")]
        public virtual ICollection<PeerGateway> PeerGateway { get; set; }
        [InverseProperty("MediaRtpgateway")]
        public virtual ICollection<Wanlink> Wanlink { get; set; }
    }
}
