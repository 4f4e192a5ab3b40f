/*
 * Maps one CAS signalling profile to table CAS_Signalling as a set of per-bit flags. The flags are
 * split into on-hook and off-hook states, and each state has transmit, receive and receive-mask
 * bits A to D. Device allocations and digital channels refer to a profile through the two
 * collections at the end.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CAS_Signalling")]
    public class CasSignalling
    {
        /// <summary>
        /// Filling both collections here means a new profile never starts with null navigation
        /// sets, so callers can add related rows without a null check.
        /// </summary>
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
        /// The on-hook flags are bool? but [Required], so the mapped column is non-nullable even
        /// though the property type accepts null.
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
        /// <summary>
        /// A plain bool also maps to a non-nullable column, so in the database these off-hook bits
        /// match the required bool? fields and only the CLR type differs.
        /// </summary>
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
        [Required]
        [Column("OffHook_RxMaskA")]
        public bool? OffHookRxMaskA { get; set; }
        [Required]
        [Column("OffHook_RxMaskB")]
        public bool? OffHookRxMaskB { get; set; }
        [Required]
        [Column("OffHook_RxMaskC")]
        public bool? OffHookRxMaskC { get; set; }
        /// <summary>
        /// Mask D is a plain bool while masks A to C are required bool?, so on a new instance D
        /// starts as false and the other three start as null.
        /// </summary>
        [Column("OffHook_RxMaskD")]
        public bool OffHookRxMaskD { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        /// <summary>
        /// The inverse name matches the navigation on DeviceCaspolicyAllocation, spelled
        /// CustomCassignalling there, which pairs both ends into one relationship.
        /// </summary>
        [InverseProperty("CustomCassignalling")]
        public virtual ICollection<DeviceCaspolicyAllocation> DeviceCaspolicyAllocation { get; set; }
        [InverseProperty("CustomCasSignalling")]
        public virtual ICollection<DigitalChannel> DigitalChannel { get; set; }
    }
}
