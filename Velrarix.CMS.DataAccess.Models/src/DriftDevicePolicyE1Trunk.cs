/*
 * Entity for a named E1 trunk policy. It holds network mode, clock, framing, companding, CAS
 * alarm, ring indication and timing, and line idle code settings as integer codes or flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyE1Trunk
    {
        [Column("E1TrunkId")]
        public int E1trunkId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int NetworkMode { get; set; }
        public int NetworkClock { get; set; }
        public int Framing { get; set; }
        /// <summary>
        /// The column names here contain '/', 'μ' and '_', so the Column attribute carries the
        /// exact database name. Raw SQL must use that name, not the property name built from it.
        /// </summary>
        [Column("A-Law/μ-Law")]
        public int ALawΜLaw { get; set; }
        [Column("CAS_Alarm")]
        public bool CasAlarm { get; set; }
        public bool RingIndicationTone { get; set; }
        public int RingIndicationVolume { get; set; }
        /// <summary>
        /// The minimum transmit and receive ring durations are plain ints, and no unit is given in
        /// this type.
        /// </summary>
        [Column("MRD_MinTxRingDuration")]
        public int MrdMinTxRingDuration { get; set; }
        [Column("MRD_MinRxRingDuration")]
        public int MrdMinRxRingDuration { get; set; }
        [Column("TransmitOnHook/IdleCASPatternforHoots")]
        public bool TransmitOnHookIdleCaspatternforHoots { get; set; }
        public bool FarEndAnswerSupervisionSupported { get; set; }
        public int LineIdleCode { get; set; }
    }
}
