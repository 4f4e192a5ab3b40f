/*
 * Maps an E1 trunk row in table "E1_Trunk". It holds line settings, a required byte array in
 * column "rv", and two collections of dependents: DeviceDefaults and GatewayDevice rows that point
 * back to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("E1_Trunk")]
    public class E1Trunk
    {
        /// <summary>
        /// Starting both collections as empty sets lets dependents be added to a new trunk without
        /// null checks.
        /// </summary>
        public E1Trunk()
        {
            DeviceDefaults = new HashSet<DeviceDefaults>();
            GatewayDevice = new HashSet<GatewayDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int NetworkMasteringMode { get; set; }
        public int NetworkMasteringClock { get; set; }
        public int Framing { get; set; }
        public int Codec { get; set; }
        [Column("CAS_Alarm")]
        public bool CasAlarm { get; set; }
        /// <summary>
        /// [Required] makes this column non-nullable even though the property type is bool?, so
        /// null is not stored. FarEndAnswerSupervisionSupported works the same way.
        /// </summary>
        [Required]
        public bool? RingIndicationTone { get; set; }
        public int RingIndicationVolume { get; set; }
        [Column("MRD_MinTxRingDuration")]
        public int MrdMinTxRingDuration { get; set; }
        [Column("MRD_MinRxRingDuration")]
        public int MrdMinRxRingDuration { get; set; }
        [Required]
        public bool? FarEndAnswerSupervisionSupported { get; set; }
        public int LineIdleCode { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public bool HootTxIdleCasPattern { get; set; }

        /// <summary>
        /// InverseProperty names the E1Trunk navigation on the dependent type, so both ends form
        /// one relationship.
        /// </summary>
        [InverseProperty("E1Trunk")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("E1Trunk")]
        public virtual ICollection<GatewayDevice> GatewayDevice { get; set; }
    }
}
