/*
 * Data model for one named RTP media and SIP policy: a TTL and three DSCP bytes, preferred codec
 * codes, VAD flags, an AYRE codec and VAD setting, and a flag that allows UDP SIP signalling.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyRtpmediaSip
{
    /// <summary>
    /// The stored column name contains '&amp;', which a C# identifier cannot hold, so only the
    /// Column attribute maps this id.
    /// </summary>
    [Column("RTPMedia&SIPId")]
    public int RtpmediaSipid { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public byte TimeToLive { get; set; }

    [Column("DSCPValue")]
    public byte Dscpvalue { get; set; }

    [Column("RTCPDSCPValue")]
    public byte Rtcpdscpvalue { get; set; }

    public int PreferredCodec { get; set; }

    public int PreferredIntercomCodec { get; set; }

    public bool VoiceActivityDetection { get; set; }

    [Column("AYRECodec")]
    public int Ayrecodec { get; set; }

    [Column("AYREVoiceActivityDetection")]
    public bool AyrevoiceActivityDetection { get; set; }

    [Column("AllowUDPSIPSignalling")]
    public bool AllowUdpsipsignalling { get; set; }

    [Column("SIPDSCPValue")]
    public byte Sipdscpvalue { get; set; }
}
