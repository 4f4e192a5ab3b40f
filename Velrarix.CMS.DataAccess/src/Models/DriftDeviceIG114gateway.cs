/*
 * Data model for one IG114 gateway device row holding network addresses, management server
 * addresses, feature flags, mode codes and media policy names. Many stored column names differ
 * from the property names in capitalisation or spelling, so Column attributes carry the real
 * names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDeviceIG114gateway
{
    public int DeviceId { get; set; }

    /// <summary>
    /// Name is optional here and capped at 15 characters, unlike the required 50-character names on
    /// the policy models.
    /// </summary>
    [StringLength(15)]
    public string? Name { get; set; }

    [Column("DNSServer")]
    [StringLength(92)]
    public string? Dnsserver { get; set; }

    /// <summary>
    /// LocalDomainName is the only required string in this class, so validation rejects null or
    /// empty values; it is capped at 37 characters.
    /// </summary>
    [Required]
    [StringLength(37)]
    public string LocalDomainName { get; set; } = null!;

    /// <summary>
    /// SbRtpmediaPolicy and GatewayRtpmediaPolicy are free strings with the same 50-character cap
    /// as the Name of the media policy models.
    /// </summary>
    [Column("SbRTPMediaPolicy")]
    [StringLength(50)]
    public string? SbRtpmediaPolicy { get; set; }

    public bool AutoNegotiate { get; set; }

    public bool LimitWebServerTraffic { get; set; }

    [Column("IGMPQuerying")]
    public bool Igmpquerying { get; set; }

    [Column("iCMSServer")]
    [StringLength(92)]
    public string? ICmsserver { get; set; }

    [Column("iCMSBackupServer")]
    [StringLength(92)]
    public string? ICmsbackupServer { get; set; }

    public bool AutoDiscovery { get; set; }

    [Column("APIService")]
    public bool Apiservice { get; set; }

    public bool LoginTimeout { get; set; }

    /// <summary>
    /// The four FK flags are nullable bools, so each can be left unset (null) as distinct from
    /// false.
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
    public string? LanmixedVoiceService { get; set; }

    public int GatewayMode { get; set; }

    [Column("GatewayRTPMediaPolicy")]
    [StringLength(50)]
    public string? GatewayRtpmediaPolicy { get; set; }

    public bool StatsAveraging { get; set; }
}
