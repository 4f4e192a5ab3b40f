/*
 * Describes a VLAN by its name, VLAN number and voice and data priorities, and lists every entity
 * that refers to it. DeviceDefaults and NgenDeskstationDevice each refer to a VLAN twice, as
 * primary and as auxiliary, so each gets two collections told apart by InverseProperty.
 * CloudBaseCollection and GatewayDevice link only through their primary VLAN.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("VLAN")]
    public class Vlan
    {
        /// <summary>
        /// Starts every navigation collection empty, so code can add to them on a new instance
        /// without a null check.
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
        public string Name { get; set; }
        /// <summary>
        /// Id is the surrogate key; Vlanid holds the VLAN number and has no uniqueness attribute.
        /// </summary>
        [Column("VLANID")]
        public int Vlanid { get; set; }
        public int VoicePriority { get; set; }
        public int DataPriority { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("PrimaryVlanNavigation")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("AuxiliaryVlanNavigation")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsAuxiliaryVlanNavigation { get; set; }
        [InverseProperty("PrimaryVlanNavigation")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsPrimaryVlanNavigation { get; set; }
        [InverseProperty("PrimaryVlanNavigation")]
        public virtual ICollection<GatewayDevice> GatewayDevice { get; set; }
        [InverseProperty("AuxiliaryVlanNavigation")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDeviceAuxiliaryVlanNavigation { get; set; }
        [InverseProperty("PrimaryVlanNavigation")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevicePrimaryVlanNavigation { get; set; }
    }
}
