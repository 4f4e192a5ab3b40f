/*
 * Maps one address row in DNSServerAddress that belongs, via DnsserverId, to a single Dnsserver.
 * Devices refer to an address through two separate relationships, each with its own inverse
 * collection here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("DNSServerAddress")]
public class DnsserverAddress
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("DNSServerID")]
    public int DnsserverId { get; set; }

    public int Type { get; set; }

    /// <summary>
    /// The 39-character limit fits the longest plain textual IPv6 form: eight groups of four hex
    /// digits plus seven colons (8*4+7=39).
    /// </summary>
    [Column("IPAddress")]
    [StringLength(39)]
    public string Ipaddress { get; set; }

    [Required]
    [Column("rv")]
    public byte[]? Rv { get; set; }

    [ForeignKey("DnsserverId")]
    [InverseProperty("DnsserverAddress")]
    public virtual Dnsserver Dnsserver { get; set; }

    [InverseProperty("BackupDnsserverAddress")]
    public virtual ICollection<Device> DeviceBackupDnsserverAddress { get; set; } = new HashSet<Device>();

    [InverseProperty("DnsserverAddress")]
    public virtual ICollection<Device> DeviceDnsserverAddress { get; set; } = new HashSet<Device>();
}
