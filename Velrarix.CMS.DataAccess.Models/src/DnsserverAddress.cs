/*
 * Maps one address of a DNS server. Devices reference it either as their DNS server address or as
 * their backup one, which gives two inverse collections of Device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("DNSServerAddress")]
    public class DnsserverAddress
    {
        public DnsserverAddress()
        {
            // Both collections start empty, so a newly built address never exposes a null
            // collection.
            DeviceBackupDnsserverAddress = new HashSet<Device>();
            DeviceDnsserverAddress = new HashSet<Device>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("DNSServerID")]
        public int DnsserverId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Optional, up to 39 characters, enough for a full uncompressed IPv6 address.
        /// </summary>
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("DnsserverId")]
        [InverseProperty("DnsserverAddress")]
        public virtual Dnsserver Dnsserver { get; set; }
        /// <summary>
        /// Device has two navigations to this type, so each collection names the one it pairs with;
        /// a device using this address as its backup appears here.
        /// </summary>
        [InverseProperty("BackupDnsserverAddress")]
        public virtual ICollection<Device> DeviceBackupDnsserverAddress { get; set; }
        [InverseProperty("DnsserverAddress")]
        public virtual ICollection<Device> DeviceDnsserverAddress { get; set; }
    }
}
