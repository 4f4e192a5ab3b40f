/*
 * Maps a named DNS server whose individual addresses are stored as DnsserverAddress rows pointing
 * back to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Pins the table name to DNSServer instead of deriving it from the class name.
    /// </summary>
    [Table("DNSServer")]
    public class Dnsserver
    {
        public Dnsserver()
        {
            // Starts the collection empty, so addresses can be added to a new server without a
            // null check.
            DnsserverAddress = new HashSet<DnsserverAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("Dnsserver")]
        public virtual ICollection<DnsserverAddress> DnsserverAddress { get; set; }
    }
}
