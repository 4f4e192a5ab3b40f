/*
 * Maps a named set of connection settings to table CMSConnection. Cloud base collections, devices
 * and device defaults each refer to it through their Cmsconnection navigation, and the constructor
 * starts all three collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSConnection")]
    public class Cmsconnection
    {
        public Cmsconnection()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            Device = new HashSet<Device>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// The timeouts, retry count and polling interval are non-nullable ints, so every row
        /// stores an explicit value for each. This mapping does not define their units.
        /// </summary>
        public int ConnectTimeout { get; set; }
        public int DisconnectTimeout { get; set; }
        public int ReceiveTimeout { get; set; }
        public int RetryCount { get; set; }
        public int PollingInterval { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("Cmsconnection")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("Cmsconnection")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("Cmsconnection")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
    }
}
