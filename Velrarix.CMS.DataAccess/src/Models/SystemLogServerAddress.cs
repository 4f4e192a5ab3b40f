/*
 * One address of a system log server, with an integer Type and a string of up to 255 characters.
 * Cloud base collections and devices each reference it once, while DeviceDefaults references it
 * through two keys, which gives two separate DeviceDefaults sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SystemLogServerAddress
    {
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
        /// <summary>
        /// A plain int foreign key, so each address must belong to a system log server.
        /// </summary>
        [Column("SystemLogServerID")]
        public int SystemLogServerId { get; set; }
        public int Type { get; set; }
        [StringLength(255)]
        public string? Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; } = null!;

        [ForeignKey("SystemLogServerId")]
        [InverseProperty("SystemLogServerAddress")]
        public virtual SystemLogServer SystemLogServer { get; set; } = null!;
        [InverseProperty("SystemLogServerAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("SystemLogServerAddress")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("SystemLogServerAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSystemLogServerAddress { get; set; }
        /// <summary>
        /// Paired with DeviceDefaults.SystemLogServerIp6address; the distinct InverseProperty names
        /// keep this set apart from the one above, which EF could not otherwise pair.
        /// </summary>
        [InverseProperty("SystemLogServerIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsSystemLogServerIp6address { get; set; }
    }
}
