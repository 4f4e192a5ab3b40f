/*
 * Maps one address of a soft-client web server. It belongs to its server through
 * SoftClientWebServerId, and it is referenced from NgenDeskstationDevice and, in two separate
 * roles, from DeviceDefaults. Because DeviceDefaults holds two navigations of this same type, each
 * collection names its partner with [InverseProperty] so that EF Core can tell the two
 * relationships apart.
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
    public class SoftClientWebServerAddress
    {
        public SoftClientWebServerAddress()
        {
            DeviceDefaultsSoftClientWebServerAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsSoftClientWebServerIp6address = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        public int Id { get; set; }
        public int SoftClientWebServerId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Capped at 255 characters, rather than the 39 of the IPAddress columns in the SNMP
        /// address entities.
        /// </summary>
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("SoftClientWebServerId")]
        [InverseProperty("SoftClientWebServerAddress")]
        public virtual SoftClientWebServer SoftClientWebServer { get; set; }
        [InverseProperty("SoftClientWebServerAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSoftClientWebServerAddress { get; set; }
        /// <summary>
        /// Pairs with DeviceDefaults.SoftClientWebServerIp6address, not with
        /// SoftClientWebServerAddress; swapping the two names would cross the relationships.
        /// </summary>
        [InverseProperty("SoftClientWebServerIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSoftClientWebServerIp6address { get; set; }
        [InverseProperty("SoftClientWebServerAddress")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
