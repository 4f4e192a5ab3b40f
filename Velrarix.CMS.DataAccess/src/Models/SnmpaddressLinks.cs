/*
 * Link row that ties an SNMP policy to a manager address, numbered within each policy by
 * LinkNumber.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMPAddressLinks")]
    public class SnmpaddressLinks
    {
        [Key]
        [Column("SNMPId")]
        public int Snmpid { get; set; }
        /// <summary>
        /// Together with Snmpid this forms the key, so a policy can hold many links but each
        /// LinkNumber only once.
        /// </summary>
        [Key]
        public int LinkNumber { get; set; }
        /// <summary>
        /// Nullable, so a link slot can exist without an address and the relationship to
        /// SnmpmanagerAddress is optional.
        /// </summary>
        [Column("SNMPManagerAddressId")]
        public int? SnmpmanagerAddressId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("Snmpid")]
        [InverseProperty("SnmpaddressLinks")]
        public virtual Snmp Snmp { get; set; } = null!;
        [ForeignKey("SnmpmanagerAddressId")]
        [InverseProperty("SnmpaddressLinks")]
        public virtual SnmpmanagerAddress? SnmpmanagerAddress { get; set; }
    }
}
