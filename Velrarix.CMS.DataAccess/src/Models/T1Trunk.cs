/*
 * Maps a row of the T1_Trunk table: a trunk's name and integer-coded line settings, plus the
 * DeviceDefaults and GatewayDevice rows that point back to it. Each InverseProperty ties its
 * collection to a T1Trunk navigation on the other entity.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("T1_Trunk")]
    public class T1Trunk
    {
        /// <summary>
        /// Empty HashSets let callers Add children to a new trunk without a null check.
        /// </summary>
        public T1Trunk()
        {
            DeviceDefaults = new HashSet<DeviceDefaults>();
            GatewayDevice = new HashSet<GatewayDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = null!;
        public int NetworkMasteringMode { get; set; }
        public int NetworkMasteringClock { get; set; }
        public int Framing { get; set; }
        public int Codec { get; set; }
        public int BuildOut { get; set; }
        /// <summary>
        /// [Required] on a bool? keeps the column non-null even though the property can hold null,
        /// so saving null is rejected.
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
        public byte[] Rv { get; set; } = null!;
        public bool HootTxIdleCasPattern { get; set; }

        [InverseProperty("T1Trunk")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("T1Trunk")]
        public virtual ICollection<GatewayDevice> GatewayDevice { get; set; }
    }
}
