/*
 * Maps one address of an SNMP relay. It is tied to its relay by the required SnmprelayId and is
 * referenced by Device rows through their SnmprelayAddress navigation. Its IPAddress column uses
 * the same 39-character limit as the manager addresses.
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
    [Table("SNMPRelayAddress")]
    public class SnmprelayAddress
    {
        public SnmprelayAddress()
        {
            Device = new HashSet<Device>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Not nullable, so each address must name a relay.
        /// </summary>
        [Column("SNMPRelayID")]
        public int SnmprelayId { get; set; }
        public int Type { get; set; }
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("SnmprelayId")]
        [InverseProperty("SnmprelayAddress")]
        public virtual Snmprelay Snmprelay { get; set; }
        /// <summary>
        /// Filled from Device rows whose navigation named SnmprelayAddress points here; it is
        /// empty, not null, on a new instance.
        /// </summary>
        [InverseProperty("SnmprelayAddress")]
        public virtual ICollection<Device> Device { get; set; }
    }
}
