/*
 * A named system log server that owns a set of addresses, each pointing back through
 * SystemLogServerAddress.SystemLogServerId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SystemLogServer
    {
        /// <summary>
        /// Initialises the address set so it is never null on a new instance.
        /// </summary>
        public SystemLogServer()
        {
            SystemLogServerAddress = new HashSet<SystemLogServerAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = null!;
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [InverseProperty("SystemLogServer")]
        public virtual ICollection<SystemLogServerAddress> SystemLogServerAddress { get; set; }
    }
}
