/*
 * Maps the gateway-specific settings of a device for Entity Framework Core: mode and mute flags,
 * trunk and loopback settings, RTP and VLAN values, and authentication fields. Its key DeviceId is
 * also the foreign key to Device, so a gateway row shares its id with one device row. Reference
 * navigations lead to the trunk, media gateway and VLAN rows this row points at. The redundancy,
 * peer and channel navigations are filled from foreign keys held by those other types.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class GatewayDevice
    {
        public GatewayDevice()
        {
            AnalogueChannel = new HashSet<AnalogueChannel>();
            Wanchannel = new HashSet<Wanchannel>();
            WanlinkGatewayAdevice = new HashSet<Wanlink>();
            WanlinkGatewayBdevice = new HashSet<Wanlink>();
        }

        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public int Mode { get; set; }
        public bool TransmitMute { get; set; }
        public bool ReceiveMute { get; set; }
        /// <summary>
        /// [Required] on a bool? maps a not-null column while the property can still hold null, so
        /// a new instance starts as null until it is set.
        /// </summary>
        [Required]
        public bool? StatsAveraging { get; set; }
        public int LanMixerMode { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("MediaRTPGatewayID")]
        public int MediaRtpgatewayId { get; set; }
        /// <summary>
        /// The T1 and E1 trunk keys are both nullable, so a gateway may reference either, both or
        /// neither; DigitalTrunkType is a separate int.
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
        /// A byte holds 0 to 255, so assigning an int needs a cast, and in an unchecked context
        /// (byte)300 wraps to 44 rather than failing.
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
        /// MaxLength caps the stored password at 256 bytes and the stamp below at 16 bytes; these
        /// limits count array bytes, not characters.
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
        /// The foreign key property is already called PrimaryVlan, so the navigation to Vlan takes
        /// the name PrimaryVlanNavigation.
        /// </summary>
        [ForeignKey("PrimaryVlan")]
        [InverseProperty("GatewayDevice")]
        public virtual Vlan PrimaryVlanNavigation { get; set; }
        [ForeignKey("T1TrunkId")]
        [InverseProperty("GatewayDevice")]
        public virtual T1Trunk T1Trunk { get; set; }
        /// <summary>
        /// The foreign keys for these four single navigations live on DeviceRedundancy and
        /// PeerGateway. Each pair joins the same two types, so InverseProperty separates the backup
        /// link from the primary one and gateway A from gateway B.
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
        /// A Wanlink row points at two gateways, A and B, so a gateway appears in the first
        /// collection for links where it is side A and in the second where it is side B.
        /// </summary>
        [InverseProperty("GatewayAdevice")]
        public virtual ICollection<Wanlink> WanlinkGatewayAdevice { get; set; }
        [InverseProperty("GatewayBdevice")]
        public virtual ICollection<Wanlink> WanlinkGatewayBdevice { get; set; }
    }
}
