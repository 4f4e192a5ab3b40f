/*
 * Address of an SNMP relay, stored in SNMPRelayAddress; each row hangs off one relay through
 * SnmprelayId and can be referenced by many devices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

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
        /// Required foreign key to Snmprelay: as a plain int it cannot be left empty, so every
        /// address is owned by a relay.
        /// </summary>
        [Column("SNMPRelayID")]
        public int SnmprelayId { get; set; }
        public int Type { get; set; }
        [Column("IPAddress")]
        [StringLength(39)]
        public string? Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("SnmprelayId")]
        [InverseProperty("SnmprelayAddress")]
        public virtual Snmprelay Snmprelay { get; set; } = null!;
        [InverseProperty("SnmprelayAddress")]
        public virtual ICollection<Device> Device { get; set; }
    }
}
