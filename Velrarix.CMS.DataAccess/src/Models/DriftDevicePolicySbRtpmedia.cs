/*
 * Data model for one named SbRTP media policy: a payload code, TTL and DSCP bytes, bandwidth,
 * packet size, VAD, loss and slip tolerances, an iSeries compatibility code, an inactivity timeout
 * and an RTCP keep-alive flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicySbRtpmedia
{
    [Column("SbRTPMediaId")]
    public int SbRtpmediaId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Column("RTPPayloadCode")]
    public int RtppayloadCode { get; set; }

    public byte TimeToLive { get; set; }

    [Column("DSCPValue")]
    public byte Dscpvalue { get; set; }

    public int Bandwidth { get; set; }

    public int PacketSize { get; set; }

    public bool VoiceActivityDetection { get; set; }

    /// <summary>
    /// The tolerances are plain ints marked as percentages only by '(%)' in their column names;
    /// nothing in this class keeps them between 0 and 100.
    /// </summary>
    [Column("LostPacketTolerance(%)")]
    public int LostPacketTolerance { get; set; }

    [Column("SampleSlipTolerance(%)")]
    public int SampleSlipTolerance { get; set; }

    [Column("iSeriesCompatibility")]
    public int ISeriesCompatibility { get; set; }

    [Column("SbRTPInactivityTimeout")]
    public int SbRtpinactivityTimeout { get; set; }

    [Column("RTCPKeepAlive")]
    public bool RtcpkeepAlive { get; set; }
}
