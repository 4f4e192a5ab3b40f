/*
 * Entity mapped to ComITServer, describing a server by a required name, an optional password,
 * primary and backup domain names and a primary server IP address. CloudBaseCollection,
 * DeviceDefaults and NgenDeskstationDevice rows refer to it through a navigation named
 * ComItserver. It exposes those rows as three collections that the constructor starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("ComITServer")]
    public class ComItserver
    {
        public ComItserver()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            DeviceDefaults = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(255)]
        public string Password { get; set; }
        [StringLength(255)]
        public string PrimaryDomainName { get; set; }
        [StringLength(255)]
        public string BackupDomainName { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// The 39-character limit matches the IP address columns of the other models and fits a
        /// full IPv6 text address.
        /// </summary>
        [Column("PrimaryServerIPAddress")]
        [StringLength(39)]
        public string PrimaryServerIpaddress { get; set; }

        /// <summary>
        /// All three collections pair with the same navigation name, ComItserver, each on a
        /// different dependent type.
        /// </summary>
        [InverseProperty("ComItserver")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("ComItserver")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("ComItserver")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
