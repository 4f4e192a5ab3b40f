/*
 * Entity for a named Ethernet configuration with an MTU, flags and an rv byte array. It has four
 * collections: devices, ports, and two distinct roles in which DeviceDefaults rows reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class Ethernet
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public int Type { get; set; }

    [Column("MTU")]
    public int Mtu { get; set; }

    /// <summary>
    /// [Required] on a bool? makes the column required in the model while the CLR type still allows
    /// null.
    /// </summary>
    [Required]
    public bool? SpanningTreeEnabled { get; set; }

    [Column("EnableIPv6")]
    public bool EnableIpv6 { get; set; }

    [InverseProperty("Ethernet")]
    public virtual ICollection<Device> Device { get; set; } = new HashSet<Device>();

    /// <summary>
    /// DeviceDefaults references Ethernet twice, so InverseProperty tells EF which DeviceDefaults
    /// navigation belongs to each collection; without it, the two relationships are ambiguous.
    /// </summary>
    [InverseProperty("IntercomEthernet")]
    public virtual ICollection<DeviceDefaults> DeviceDefaultsIntercomEthernet { get; set; } = new HashSet<DeviceDefaults>();

    [InverseProperty("TurretEthernet")]
    public virtual ICollection<DeviceDefaults> DeviceDefaultsTurretEthernet { get; set; } = new HashSet<DeviceDefaults>();

    [InverseProperty("Ethernet")]
    public virtual ICollection<EthernetPort> EthernetPort { get; set; } = new HashSet<EthernetPort>();
}
