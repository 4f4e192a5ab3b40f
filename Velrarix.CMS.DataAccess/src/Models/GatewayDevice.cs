/*
 * Maps gateway device settings keyed by the DeviceID it shares with Device. It holds references to
 * trunks, a media RTP gateway and a VLAN, plus collections of analogue channels, WAN channels and
 * WAN links. The constructor fills the four collections with empty HashSets, so callers can add
 * children to a new instance without null checks. Several navigations reach the same type from two
 * sides, so InverseProperty strings state which end of each relationship this class is.
 */
#pragma warning disable CS1591
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class GatewayDevice
    {
        /// <summary>
        /// Only the collections are initialised here; single references such as Device stay null
        /// until they are set or loaded.
        /// </summary>
        public GatewayDevice()
        {
            this.AnalogueChannel = new HashSet<AnalogueChannel>();
            this.Wanchannel = new HashSet<Wanchannel>();
            WanlinkGatewayAdevice = new HashSet<Wanlink>();
            WanlinkGatewayBdevice = new HashSet<Wanlink>();
        }

        /// <summary>
        /// DeviceId is both the key and the foreign key to Device, so each gateway row extends one
        /// Device row.
        /// </summary>
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public int Mode { get; set; }
        public bool TransmitMute { get; set; }
        public bool ReceiveMute { get; set; }
        /// <summary>
        /// [Required] on bool? makes the column non-nullable, so a null value fails validation
        /// despite the nullable CLR type. GenerateTrunkTones behaves the same way.
        /// </summary>
        [Required]
        public bool? StatsAveraging { get; set; }
        public int LanMixerMode { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// This is a non-nullable int, so every gateway row must refer to a MediaRtpgateway row.
        /// </summary>
        [Column("MediaRTPGatewayID")]
        public int MediaRtpgatewayId { get; set; }
        /// <summary>
        /// The T1 and E1 trunk keys are each nullable, so a row may reference either trunk, both or
        /// neither.
        /// </summary>
        [Column("T1_TrunkID")]
        public int? T1TrunkId { get; set; }
        [Column("E1_TrunkID")]
        public int? E1TrunkId { get; set; }
        public int DigitalTrunkType { get; set; }
        public int? ConfigurationMode { get; set; }
        public int LoopbackMode { get; set; }
        public bool AllowRemoteLoopbackCommand { get; set; }
        [Column("RTPPayloadCode")]
        public int RtppayloadCode { get; set; }
        /// <summary>
        /// TTL and the two DSCP columns are single bytes, so their values are limited to 0 to 255.
        /// </summary>
        [Column("TTL")]
        public byte Ttl { get; set; }
        [Column("SbRTPDSCPValue")]
        public byte SbRtpdscpvalue { get; set; }
        [Column("SbRTCPDSCPValue")]
        public byte SbRtcpdscpvalue { get; set; }
        [Required]
        public bool? GenerateTrunkTones { get; set; }
        [Column("EnableDMVS")]
        public bool EnableDmvs { get; set; }
        [StringLength(255)]
        public string AuthenticationName { get; set; }
        /// <summary>
        /// The password and its security stamp are byte arrays, capped at 256 and 16 bytes, rather
        /// than strings.
        /// </summary>
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(16)]
        public byte[] AuthenticationPasswordSecurityStamp { get; set; }
        [Column("PrimaryVLAN")]
        public int? PrimaryVlan { get; set; }

        [ForeignKey("DeviceId")]
        [InverseProperty("GatewayDevice")]
        public virtual Device Device { get; set; }
        [ForeignKey("E1TrunkId")]
        [InverseProperty("GatewayDevice")]
        public virtual E1Trunk E1Trunk { get; set; }
        [ForeignKey("MediaRtpgatewayId")]
        [InverseProperty("GatewayDevice")]
        public virtual MediaRtpgateway MediaRtpgateway { get; set; }
        /// <summary>
        /// The navigation is named PrimaryVlanNavigation because PrimaryVlan already names the key
        /// property it uses.
        /// </summary>
        [ForeignKey("PrimaryVlan")]
        [InverseProperty("GatewayDevice")]
        public virtual Vlan PrimaryVlanNavigation { get; set; }
        [ForeignKey("T1TrunkId")]
        [InverseProperty("GatewayDevice")]
        public virtual T1Trunk T1Trunk { get; set; }
        /// <summary>
        /// Both the backup and primary references target DeviceRedundancy. InverseProperty names
        /// the DeviceRedundancy property each one pairs with; without it the two links would be
        /// ambiguous.
        /// </summary>
        [InverseProperty("BackupDevice")]
        public virtual DeviceRedundancy DeviceRedundancyBackupDevice { get; set; }
        [InverseProperty("PrimaryDevice")]
        public virtual DeviceRedundancy DeviceRedundancyPrimaryDevice { get; set; }
        [InverseProperty("GatewayA")]
        public virtual PeerGateway PeerGatewayGatewayA { get; set; }
        [InverseProperty("GatewayB")]
        public virtual PeerGateway PeerGatewayGatewayB { get; set; }
        [InverseProperty("GatewayDevice")]
        public virtual ICollection<AnalogueChannel> AnalogueChannel { get; set; }
        [InverseProperty("GatewayDevice")]
        public virtual ICollection<Wanchannel> Wanchannel { get; set; }
        /// <summary>
        /// A gateway can sit at either end of a Wanlink, so links where it is side A and links
        /// where it is side B are kept in separate collections.
        /// </summary>
        [InverseProperty("GatewayAdevice")]
        public virtual ICollection<Wanlink> WanlinkGatewayAdevice { get; set; }
        [InverseProperty("GatewayBdevice")]
        public virtual ICollection<Wanlink> WanlinkGatewayBdevice { get; set; }
    }
}
#pragma warning restore CS1591
