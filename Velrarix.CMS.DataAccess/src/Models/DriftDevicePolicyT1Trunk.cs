/*
 * Data model for one named T1 trunk policy with the same fields as the E1 trunk model, except that
 * it adds a BuildOut code and has no CAS alarm flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyT1Trunk
{
    [Column("T1TrunkId")]
    public int T1trunkId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public int NetworkMode { get; set; }

    public int NetworkClock { get; set; }

    public int Framing { get; set; }

    [Column("A-Law/μ-Law")]
    public int ALawΜLaw { get; set; }

    /// <summary>
    /// BuildOut keeps its stored name, so it needs no Column attribute, unlike the neighbouring
    /// fields whose stored names differ from their property names.
    /// </summary>
    public int BuildOut { get; set; }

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
