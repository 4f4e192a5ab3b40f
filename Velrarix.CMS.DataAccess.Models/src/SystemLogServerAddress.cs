/*
 * Maps one address of a system log server. It is tied to its server by the required
 * SystemLogServerId and is referenced from CloudBaseCollection, from Device and, in two separate
 * roles, from DeviceDefaults. The two DeviceDefaults collections name different navigations with
 * [InverseProperty], SystemLogServerAddress and SystemLogServerIp6address, so EF Core keeps the
 * two relationships apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Velrarix.CMS.DataAccess.Composite;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.CreationDate;
using Velrarix.CMS.DataAccess.Interfaces;
using Velrarix.CMS.DataAccess.Operations;
using Velrarix.CMS.DataAccess.SpBusinessServices;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SystemLogServerAddress
    {
        /// <summary>
        /// All four collections start as empty HashSets, so a new address can be linked before it
        /// is saved.
        /// </summary>
        public SystemLogServerAddress()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaultsSystemLogServerAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsSystemLogServerIp6address = new HashSet<DeviceDefaults>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("SystemLogServerID")]
        public int SystemLogServerId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Up to 255 characters, unlike the 39-character IPAddress columns of the SNMP address
        /// entities.
        /// </summary>
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("SystemLogServerId")]
        [InverseProperty("SystemLogServerAddress")]
        public virtual SystemLogServer SystemLogServer { get; set; }
        [InverseProperty("SystemLogServerAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("SystemLogServerAddress")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("SystemLogServerAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSystemLogServerAddress { get; set; }
        [InverseProperty("SystemLogServerIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSystemLogServerIp6address { get; set; }
    }
}
