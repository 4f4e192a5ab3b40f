/*
 * Maps a named Ethernet configuration row with link settings, a required "rv" byte array, and four
 * collections of dependents: devices, ports and two separate DeviceDefaults relationships.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Ethernet
    {
        /// <summary>
        /// Empty sets make every navigation usable on a new instance without null checks.
        /// </summary>
        public Ethernet()
        {
            Device = new HashSet<Device>();
            DeviceDefaultsIntercomEthernet = new HashSet<DeviceDefaults>();
            DeviceDefaultsTurretEthernet = new HashSet<DeviceDefaults>();
            EthernetPort = new HashSet<EthernetPort>();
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
        public int Type { get; set; }
        [Column("MTU")]
        public int Mtu { get; set; }
        /// <summary>
        /// The column is required although the property is bool?, so null is not stored.
        /// </summary>
        [Required]
        public bool? SpanningTreeEnabled { get; set; }
        [Column("EnableIPv6")]
        public bool EnableIpv6 { get; set; }

        [InverseProperty("Ethernet")]
        public virtual ICollection<Device> Device { get; set; }
        /// <summary>
        /// DeviceDefaults reaches Ethernet through two navigations, IntercomEthernet and
        /// TurretEthernet. Each InverseProperty ties one collection to one of them, since by
        /// convention alone the two relationships would be ambiguous.
        /// </summary>
        [InverseProperty("IntercomEthernet")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsIntercomEthernet { get; set; }
        [InverseProperty("TurretEthernet")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsTurretEthernet { get; set; }
        [InverseProperty("Ethernet")]
        public virtual ICollection<EthernetPort> EthernetPort { get; set; }
    }
}
