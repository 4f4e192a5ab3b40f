/*
 * Data model for one named gateway RTP media policy: TTL and DSCP bytes, default and iG330 codec
 * and packet size codes, a jitter buffer offset, a keep-alive interval, and VAD, WAN squelch and
 * WAN recovery settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyGatewayRtpmedia
{
    [Column("GatewayRTPMediaId")]
    public int GatewayRtpmediaId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// TimeToLive and both DSCP values are bytes, so they hold 0 to 255, and a wider int needs an
    /// explicit cast to be assigned.
    /// </summary>
    public byte TimeToLive { get; set; }

    [Column("DSCPValue")]
    public byte Dscpvalue { get; set; }

    [Column("RTCPDSCPValue")]
    public byte Rtcpdscpvalue { get; set; }

    public int TxAudioCodec { get; set; }

    public int PacketSize { get; set; }

    [Column("iG330TxAudioCodec")]
    public int IG330txAudioCodec { get; set; }

    [Column("iG330PacketSize")]
    public int IG330packetSize { get; set; }

    public int JitterBufferSizeOffset { get; set; }

    public int KeepAliveInterval { get; set; }

    public bool VoiceActivityDetection { get; set; }

    [Column("RxWANSquelch")]
    public bool RxWansquelch { get; set; }

    [Column("WANRecoveryPeriod(seconds)")]
    public int WanrecoveryPeriodSeconds { get; set; }
}
