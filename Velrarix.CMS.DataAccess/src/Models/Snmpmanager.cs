/*
 * Entity for the SNMPManager table: a named manager with a community string of at most 16
 * characters, which owns its addresses through SnmpmanagerAddress.SnmpmanagerId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMPManager")]
    public class Snmpmanager
    {
        /// <summary>
        /// Initialises the address collection so it is never null before EF or the caller fills it.
        /// </summary>
        public Snmpmanager()
        {
            SnmpmanagerAddress = new HashSet<SnmpmanagerAddress>();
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
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [InverseProperty("Snmpmanager")]
        public virtual ICollection<SnmpmanagerAddress> SnmpmanagerAddress { get; set; }
    }
}
