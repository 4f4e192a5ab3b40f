/*
 * Entity for the SNMPRelay table: a named relay with a community string capped at 16 characters
 * and an integer version, owning a set of relay addresses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMPRelay")]
    public class Snmprelay
    {
        /// <summary>
        /// Starts the address set empty so a new relay can collect addresses before it is saved.
        /// </summary>
        public Snmprelay()
        {
            SnmprelayAddress = new HashSet<SnmprelayAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = null!;
        [Required]
        [StringLength(16)]
        public string Community { get; set; } = null!;
        public int Version { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [InverseProperty("Snmprelay")]
        public virtual ICollection<SnmprelayAddress> SnmprelayAddress { get; set; }
    }
}
