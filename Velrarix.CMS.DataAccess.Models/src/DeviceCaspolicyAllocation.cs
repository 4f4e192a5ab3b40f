/*
 * Links a device to a CAS signalling entry. DeviceId and CustomCassignallingId both carry [Key],
 * forming the pair that identifies a row, and each is also the foreign key for its navigation. The
 * table name is set explicitly to DeviceCASPolicyAllocation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("DeviceCASPolicyAllocation")]
    public class DeviceCaspolicyAllocation
    {
        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        [Key]
        [Column("CustomCASSignallingID")]
        public int CustomCassignallingId { get; set; }
        [Column("CustomCASType")]
        public int CustomCastype { get; set; }
        public int VariantNumber { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey(nameof(CustomCassignallingId))]
        [InverseProperty("DeviceCaspolicyAllocation")]
        public virtual CasSignalling CustomCassignalling { get; set; }
        [ForeignKey(nameof(DeviceId))]
        [InverseProperty("DeviceCaspolicyAllocation")]
        public virtual Device Device { get; set; }
    }
}
