/*
 * Maps a T1 trunk device-policy row whose line settings are plain ints and bools, all non-nullable
 * by type, plus a required name of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftDevicePolicyT1Trunk
    {
        [Column("T1TrunkId")]
        public int T1trunkId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int NetworkMode { get; set; }
        public int NetworkClock { get; set; }
        public int Framing { get; set; }
        /// <summary>
        /// The stored name contains '/' and '-'. The property's "Μ" is the Greek capital letter mu,
        /// not Latin M, which matters when typing or searching for it.
        /// </summary>
        [Column("A-Law/μ-Law")]
        public int ALawΜLaw { get; set; }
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
}
