/*
 * One address of an SNMP manager, stored in SNMPManagerAddress; it belongs to exactly one manager
 * and can be referenced by many SNMP address links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMPManagerAddress")]
    public class SnmpmanagerAddress
    {
        public SnmpmanagerAddress()
        {
            SnmpaddressLinks = new HashSet<SnmpaddressLinks>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable foreign key, so each address must point to a manager; the Snmpmanager
        /// navigation is declared non-null to match.
        /// </summary>
        [Column("SNMPManagerID")]
        public int SnmpmanagerId { get; set; }
        public int Type { get; set; }
        [Column("IPAddress")]
        [StringLength(39)]
        public string? Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("SnmpmanagerId")]
        [InverseProperty("SnmpmanagerAddress")]
        public virtual Snmpmanager Snmpmanager { get; set; } = null!;
        [InverseProperty("SnmpmanagerAddress")]
        public virtual ICollection<SnmpaddressLinks> SnmpaddressLinks { get; set; }
    }
}
