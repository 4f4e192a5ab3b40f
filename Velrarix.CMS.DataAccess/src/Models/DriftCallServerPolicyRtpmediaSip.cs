/*
 * Maps named RTP media and SIP signalling settings, with DSCP values stored as single bytes from 0
 * to 255. No property carries a Key attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DriftCallServerPolicyRtpmediaSip
{
    /// <summary>
    /// The column name contains an ampersand, so it has to be given verbatim here rather than
    /// derived from the property.
    /// </summary>
    [Column("RTPMedia&SIPId")]
    public int RtpmediaSipid { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    public int PreferredCodec { get; set; }

    [Column("RTPDSCP")]
    public byte Rtpdscp { get; set; }

    [Column("AllowUDPSIPSignalling")]
    public bool AllowUdpsipsignalling { get; set; }

    [Column("SIPSignallingProtocol")]
    public int SipsignallingProtocol { get; set; }

    [Column("SIPSignallingDSCP")]
    public byte SipsignallingDscp { get; set; }
}
