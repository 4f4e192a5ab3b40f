/*
 * Entity for the SNMP table: one named SNMP policy with a version, a contact, and authentication
 * and encryption settings whose secrets are stored as byte arrays. Five entity types (cloud base
 * collections, devices, device defaults, PBXs and address links) point back at it through a
 * navigation named Snmp, and each InverseProperty here pairs with that navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("SNMP")]
    public class Snmp
    {
        /// <summary>
        /// Empty sets keep every collection non-null on a newly constructed entity; EF adds loaded
        /// rows into these same instances.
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
        public string Name { get; set; } = null!;
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;
        public int PolicyType { get; set; }
        public int Version { get; set; }
        [Required]
        [StringLength(255)]
        public string Contact { get; set; } = null!;
        [StringLength(255)]
        public string? AuthenticationName { get; set; }
        public int AuthenticationScheme { get; set; }
        public int EncryptionScheme { get; set; }
        /// <summary>
        /// Nullable and capped at 256 bytes, like EncryptionPassword, and the 16-byte
        /// EncryptionSecurityStamp is optional too, so code reading any of these must handle null.
        /// </summary>
        [MaxLength(256)]
        public byte[]? AuthenticationPassword { get; set; }
        [MaxLength(256)]
        public byte[]? EncryptionPassword { get; set; }
        [MaxLength(16)]
        public byte[]? EncryptionSecurityStamp { get; set; }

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
