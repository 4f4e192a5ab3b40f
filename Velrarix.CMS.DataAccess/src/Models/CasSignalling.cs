/*
 * Models a named CAS signalling pattern in the CAS_Signalling table. It has a CAS type plus A to D
 * transmit, receive and receive-mask bits for the on-hook and off-hook states.
 * DeviceCaspolicyAllocation and DigitalChannel rows can reference a pattern, and the constructor
 * starts both collections empty so related rows can be added at once.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CAS_Signalling")]
    public class CasSignalling
    {
        public CasSignalling()
        {
            DeviceCaspolicyAllocation = new HashSet<DeviceCaspolicyAllocation>();
            DigitalChannel = new HashSet<DigitalChannel>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Column("CAS_Type")]
        public int CasType { get; set; }
        /// <summary>
        /// The on-hook bits are [Required] bool?, so each must be set before saving. A new instance
        /// has OnHookTxA equal to null, whereas a plain bool such as OffHookTxA starts false and
        /// always has a value to store.
        /// </summary>
        [Required]
        [Column("OnHook_TxA")]
        public bool? OnHookTxA { get; set; }
        [Required]
        [Column("OnHook_TxB")]
        public bool? OnHookTxB { get; set; }
        [Required]
        [Column("OnHook_TxC")]
        public bool? OnHookTxC { get; set; }
        [Required]
        [Column("OnHook_TxD")]
        public bool? OnHookTxD { get; set; }
        [Required]
        [Column("OnHook_RxA")]
        public bool? OnHookRxA { get; set; }
        [Required]
        [Column("OnHook_RxB")]
        public bool? OnHookRxB { get; set; }
        [Required]
        [Column("OnHook_RxC")]
        public bool? OnHookRxC { get; set; }
        [Required]
        [Column("OnHook_RxD")]
        public bool? OnHookRxD { get; set; }
        [Required]
        [Column("OnHook_RxMaskA")]
        public bool? OnHookRxMaskA { get; set; }
        [Required]
        [Column("OnHook_RxMaskB")]
        public bool? OnHookRxMaskB { get; set; }
        [Required]
        [Column("OnHook_RxMaskC")]
        public bool? OnHookRxMaskC { get; set; }
        [Required]
        [Column("OnHook_RxMaskD")]
        public bool? OnHookRxMaskD { get; set; }
        [Column("OffHook_TxA")]
        public bool OffHookTxA { get; set; }
        [Column("OffHook_TxB")]
        public bool OffHookTxB { get; set; }
        [Column("OffHook_TxC")]
        public bool OffHookTxC { get; set; }
        [Column("OffHook_TxD")]
        public bool OffHookTxD { get; set; }
        [Column("OffHook_RxA")]
        public bool OffHookRxA { get; set; }
        [Column("OffHook_RxB")]
        public bool OffHookRxB { get; set; }
        [Column("OffHook_RxC")]
        public bool OffHookRxC { get; set; }
        [Column("OffHook_RxD")]
        public bool OffHookRxD { get; set; }
        /// <summary>
        /// Off-hook mask bits A to C follow the [Required] bool? pattern, but OffHookRxMaskD below
        /// is a plain bool, so it defaults to false rather than null.
        /// </summary>
        [Required]
        [Column("OffHook_RxMaskA")]
        public bool? OffHookRxMaskA { get; set; }
        [Required]
        [Column("OffHook_RxMaskB")]
        public bool? OffHookRxMaskB { get; set; }
        [Required]
        [Column("OffHook_RxMaskC")]
        public bool? OffHookRxMaskC { get; set; }
        [Column("OffHook_RxMaskD")]
        public bool OffHookRxMaskD { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// The inverse names differ in casing, CustomCassignalling here and CustomCasSignalling
        /// below, and each must match the navigation property on its related type exactly.
        /// </summary>
        [InverseProperty("CustomCassignalling")]
        public virtual ICollection<DeviceCaspolicyAllocation> DeviceCaspolicyAllocation { get; set; }
        [InverseProperty("CustomCasSignalling")]
        public virtual ICollection<DigitalChannel> DigitalChannel { get; set; }
    }
}
