/*
 * Maps one row of the SNMP table to an Entity Framework Core entity through data annotations:
 * [Key] marks Id, [Required], [StringLength] and [MaxLength] set the column limits, and [Column]
 * pins Rv to the lower-case rv column. Five collections point back at this row, from
 * CloudBaseCollection, Device, DeviceDefaults, Pbx and SnmpaddressLinks. Each collection is paired
 * by [InverseProperty] with a navigation named Snmp on the other entity, so renaming either side
 * breaks that pairing.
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
    [Table("SNMP")]
    public class Snmp
    {
        /// <summary>
        /// Starts every navigation collection as an empty HashSet, so a new instance can take Add
        /// calls before anything is loaded, and code that reads the collections need not check for
        /// null.
        /// </summary>
        public Snmp()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            Pbx = new HashSet<Pbx>();
            SnmpaddressLinks = new HashSet<SnmpaddressLinks>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int PolicyType { get; set; }
        public int Version { get; set; }
        [Required]
        [StringLength(255)]
        public string Contact { get; set; }
        [StringLength(255)]
        public string AuthenticationName { get; set; }
        public int AuthenticationScheme { get; set; }
        public int EncryptionScheme { get; set; }
        /// <summary>
        /// The two password columns hold raw bytes of up to 256 each, and EncryptionSecurityStamp
        /// holds up to 16. Nothing in this class converts them, so whatever writes these fields
        /// decides their encoding.
        /// </summary>
        [MaxLength(256)]
        public byte[] AuthenticationPassword { get; set; }
        [MaxLength(256)]
        public byte[] EncryptionPassword { get; set; }
        [MaxLength(16)]
        public byte[] EncryptionSecurityStamp { get; set; }

        [InverseProperty("Snmp")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("Snmp")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("Snmp")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("Snmp")]
        public virtual ICollection<Pbx> Pbx { get; set; }
        [InverseProperty("Snmp")]
        public virtual ICollection<SnmpaddressLinks> SnmpaddressLinks { get; set; }
    }
}
