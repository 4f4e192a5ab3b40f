/*
 * Maps one address of an SNMP manager and links it in two directions: up to its manager through
 * SnmpmanagerId, and out to the SnmpaddressLinks rows that select it. The constructor leaves the
 * link collection empty rather than null.
 */
using System;
using System.Collections.Generic;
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
        /// Non-nullable, so every address must belong to a manager.
        /// </summary>
        [Column("SNMPManagerID")]
        public int SnmpmanagerId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// 39 characters fit the longest textual IPv6 address, which is eight groups of four hex
        /// digits plus seven colons (32 + 7 = 39). An IPv4 address needs at most 15.
        /// </summary>
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("SnmpmanagerId")]
        [InverseProperty("SnmpmanagerAddress")]
        public virtual Snmpmanager Snmpmanager { get; set; }
        [InverseProperty("SnmpmanagerAddress")]
        public virtual ICollection<SnmpaddressLinks> SnmpaddressLinks { get; set; }
    }
}
