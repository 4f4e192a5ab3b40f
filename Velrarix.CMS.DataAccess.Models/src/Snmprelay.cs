/*
 * Maps an SNMPRelay row with a name, a community string and an integer version, and owns the
 * SnmprelayAddress rows that point at it through SnmprelayId. The constructor starts that
 * collection empty, so the navigation is not null on a new instance.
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
    [Table("SNMPRelay")]
    public class Snmprelay
    {
        public Snmprelay()
        {
            SnmprelayAddress = new HashSet<SnmprelayAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [StringLength(16)]
        public string Community { get; set; }
        /// <summary>
        /// Stored as a plain integer; this entity places no range on it.
        /// </summary>
        public int Version { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("Snmprelay")]
        public virtual ICollection<SnmprelayAddress> SnmprelayAddress { get; set; }
    }
}
