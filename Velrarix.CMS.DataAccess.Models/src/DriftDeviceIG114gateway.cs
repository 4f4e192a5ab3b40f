/*
 * Entity for one gateway device's settings row, keyed by DeviceId. It stores network and server
 * addresses, on/off feature flags, mixer and gateway mode codes, and two RTP media policy names
 * held as text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDeviceIG114gateway
    {
        public int DeviceId { get; set; }
        /// <summary>
        /// Unlike the policy entities' names, Name here is optional and limited to 15 characters.
        /// </summary>
        [StringLength(15)]
        public string Name { get; set; }
        [Column("DNSServer")]
        [StringLength(92)]
        public string Dnsserver { get; set; }
        /// <summary>
        /// LocalDomainName is the only required string in this entity, with at most 37 characters.
        /// </summary>
        [Required]
        [StringLength(37)]
        public string LocalDomainName { get; set; }
        /// <summary>
        /// SbRtpmediaPolicy and GatewayRtpmediaPolicy are plain strings of up to 50 characters, the
        /// same length as the policy entities' Name. No foreign key or navigation is declared for
        /// them.
        /// </summary>
        [Column("SbRTPMediaPolicy")]
        [StringLength(50)]
        public string SbRtpmediaPolicy { get; set; }
        public bool AutoNegotiate { get; set; }
        public bool LimitWebServerTraffic { get; set; }
        [Column("IGMPQuerying")]
        public bool Igmpquerying { get; set; }
        [Column("iCMSServer")]
        [StringLength(92)]
        public string ICmsserver { get; set; }
        [Column("iCMSBackupServer")]
        [StringLength(92)]
        public string ICmsbackupServer { get; set; }
        public bool AutoDiscovery { get; set; }
        [Column("APIService")]
        public bool Apiservice { get; set; }
        public bool LoginTimeout { get; set; }
        /// <summary>
        /// The FK-prefixed flags are nullable bools, so each can be true, false or unset.
        /// </summary>
        [Column("FKHoot")]
        public bool? Fkhoot { get; set; }
        [Column("FKIPGateway")]
        public bool? Fkipgateway { get; set; }
        [Column("FKRelay")]
        public bool? Fkrelay { get; set; }
        [Column("FKG723")]
        public bool? Fkg723 { get; set; }
        [Column("LANMixerMode")]
        public int LanmixerMode { get; set; }
        [Column("LANMixedVoiceService")]
        [StringLength(50)]
        public string LanmixedVoiceService { get; set; }
        public int GatewayMode { get; set; }
        [Column("GatewayRTPMediaPolicy")]
        [StringLength(50)]
        public string GatewayRtpmediaPolicy { get; set; }
        public bool StatsAveraging { get; set; }
    }
}
