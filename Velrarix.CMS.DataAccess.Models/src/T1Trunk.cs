/*
 * Maps one row of the T1_Trunk table: a named set of integer and boolean trunk settings and a
 * required rv byte array. It also holds the DeviceDefaults and GatewayDevice rows that refer back
 * to it through their T1Trunk navigation.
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
        /// Both collections start as empty HashSets, so code can add related rows to a new trunk
        /// without checking for null first.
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
        public string Name { get; set; }
        public int NetworkMasteringMode { get; set; }
        public int NetworkMasteringClock { get; set; }
        public int Framing { get; set; }
        public int Codec { get; set; }
        public int BuildOut { get; set; }
        /// <summary>
        /// The property is nullable in C#, but [Required] makes null fail validation, so it must be
        /// set to true or false before saving.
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

        [InverseProperty("T1Trunk")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("T1Trunk")]
        public virtual ICollection<GatewayDevice> GatewayDevice { get; set; }
    }
}
