/*
 * Maps a named RTP media policy for gateways: transport marking, codec, packet and buffer sizes,
 * keep-alive and WAN settings. Device defaults, gateway devices, peer gateways and WAN links refer
 * to it. The constructor starts those four collections empty so they can be filled before saving.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("MediaRTPGateway")]
    public partial class MediaRtpgateway
    {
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
        /// TTL and the two DSCP values are stored as single bytes, so each column holds a value
        /// from 0 to 255.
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
        /// Required nullable bools: the columns are non-null, so Vad and ReceiveWansquelch must be
        /// true or false when saved.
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
        /// <summary>
        /// A second codec and packet size pair under the iG330 column names, stored alongside
        /// TransmitAudioCodec and PacketSize.
        /// </summary>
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
        /// <summary>
        /// PeerGateway reaches this class through its RtpmediaPolicy navigation, so that property,
        /// not one named MediaRtpgateway, forms the other end.
        /// </summary>
        [InverseProperty("RtpmediaPolicy")]
        public virtual ICollection<PeerGateway> PeerGateway { get; set; }
        [InverseProperty("MediaRtpgateway")]
        public virtual ICollection<Wanlink> Wanlink { get; set; }
    }
}
