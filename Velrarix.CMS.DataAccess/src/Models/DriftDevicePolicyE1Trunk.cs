/*
 * Data model for one named E1 trunk policy holding network mode, clock, framing and companding
 * codes, a CAS alarm flag, ring indication settings, minimum ring durations and a line idle code,
 * none of them nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyE1Trunk
{
    [Column("E1TrunkId")]
    public int E1trunkId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public int NetworkMode { get; set; }

    public int NetworkClock { get; set; }

    public int Framing { get; set; }

    /// <summary>
    /// The stored column name contains '-', '/' and 'μ', so only the Column attribute maps this
    /// property; the property name keeps the Greek letter as it stands.
    /// </summary>
    [Column("A-Law/μ-Law")]
    public int ALawΜLaw { get; set; }

    [Column("CAS_Alarm")]
    public bool CasAlarm { get; set; }

    public bool RingIndicationTone { get; set; }

    public int RingIndicationVolume { get; set; }

    [Column("MRD_MinTxRingDuration")]
    public int MrdMinTxRingDuration { get; set; }

    [Column("MRD_MinRxRingDuration")]
    public int MrdMinRxRingDuration { get; set; }

    [Column("TransmitOnHook/IdleCASPatternforHoots")]
    public bool TransmitOnHookIdleCaspatternforHoots { get; set; }

    public bool FarEndAnswerSupervisionSupported { get; set; }

    public int LineIdleCode { get; set; }
}
