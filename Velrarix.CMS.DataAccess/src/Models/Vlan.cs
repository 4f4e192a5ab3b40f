/*
 * Maps table VLAN: a named entry with a numeric VLAN ID, voice and data priorities, and
 * collections of each entity that refers to it. DeviceDefaults and NgenDeskstationDevice each
 * point at a Vlan twice, once as primary and once as auxiliary. Each of those types therefore gets
 * two collections, told apart by their InverseProperty names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

[Table("VLAN")]
public class Vlan
{
    /// <summary>
    /// The property initializers set each collection to null! before this body runs and replaces
    /// them, so a new Vlan starts with empty sets rather than null collections.
    /// </summary>
    public Vlan()
    {
        CloudBaseCollection = new HashSet<CloudBaseCollection>();
        DeviceDefaultsAuxiliaryVlanNavigation = new HashSet<DeviceDefaults>();
        DeviceDefaultsPrimaryVlanNavigation = new HashSet<DeviceDefaults>();
        GatewayDevice = new HashSet<GatewayDevice>();
        NgenDeskstationDeviceAuxiliaryVlanNavigation = new HashSet<NgenDeskstationDevice>();
        NgenDeskstationDevicePrimaryVlanNavigation = new HashSet<NgenDeskstationDevice>();
    }

    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// Vlanid, mapped to column VLANID, is a separate value from the Id key.
    /// </summary>
    [Column("VLANID")]
    public int Vlanid { get; set; }
    public int VoicePriority { get; set; }
    public int DataPriority { get; set; }

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; } = null!;

    [InverseProperty("PrimaryVlanNavigation")]
    public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; } = null!;

    [InverseProperty("AuxiliaryVlanNavigation")]
    public virtual ICollection<DeviceDefaults> DeviceDefaultsAuxiliaryVlanNavigation { get; set; } = null!;

    [InverseProperty("PrimaryVlanNavigation")]
    public virtual ICollection<DeviceDefaults> DeviceDefaultsPrimaryVlanNavigation { get; set; } = null!;

    [InverseProperty("PrimaryVlanNavigation")]
    public virtual ICollection<GatewayDevice> GatewayDevice { get; set; } = null!;

    [InverseProperty("AuxiliaryVlanNavigation")]
    public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDeviceAuxiliaryVlanNavigation { get; set; } = null!;

    [InverseProperty("PrimaryVlanNavigation")]
    public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevicePrimaryVlanNavigation { get; set; } = null!;
}
