/*
 * Maps a named row of the DNSServer table and, through the InverseProperty link, exposes every
 * DnsserverAddress row whose Dnsserver navigation points back to this record.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("DNSServer")]
public class Dnsserver
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    [InverseProperty("Dnsserver")]
    public virtual ICollection<DnsserverAddress> DnsserverAddress { get; set; } = new HashSet<DnsserverAddress>();
}
