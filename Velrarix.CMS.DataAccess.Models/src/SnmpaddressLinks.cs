/*
 * Maps a link row that joins an Snmp row to an SNMP manager address. The row is keyed by the pair
 * of Snmpid and LinkNumber, so one Snmp row can hold several numbered links.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMPAddressLinks")]
    public class SnmpaddressLinks
    {
        [Key]
        [Column("SNMPId")]
        public int Snmpid { get; set; }
        [Key]
        public int LinkNumber { get; set; }
        /// <summary>
        /// Nullable, so a link may exist without a manager address, and the SnmpmanagerAddress
        /// navigation is then null.
        /// </summary>
        [Column("SNMPManagerAddressId")]
        public int? SnmpmanagerAddressId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("Snmpid")]
        [InverseProperty("SnmpaddressLinks")]
        public virtual Snmp Snmp { get; set; }
        [ForeignKey("SnmpmanagerAddressId")]
        [InverseProperty("SnmpaddressLinks")]
        public virtual SnmpmanagerAddress SnmpmanagerAddress { get; set; }
    }
}
