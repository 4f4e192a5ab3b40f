/*
 * Entity for table ComITServer: a named server record with an optional password, primary and
 * backup domain names, and a primary server IP address. CloudBaseCollection, DeviceDefaults and
 * NgenDeskstationDevice rows reference it through their ComItserver navigations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("ComITServer")]
    public partial class ComItserver
    {
        /// <summary>
        /// The child collections are created empty, so children can be added to a new instance
        /// without a null check.
        /// </summary>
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
		/// <summary>
		/// Password, the domain names and the IP address have no Required attribute, so unlike Name
		/// they may be null.
		/// </summary>
		[StringLength(255)]
		public string Password { get; set; }
		[StringLength(255)]
		public string PrimaryDomainName { get; set; }
		[StringLength(255)]
		public string BackupDomainName { get; set; }
		[Required]
		[Column("rv")]
		public byte[] Rv { get; set; }
		[Column("PrimaryServerIPAddress")]
		[StringLength(39)]
		public string PrimaryServerIpaddress { get; set; }

        [InverseProperty("ComItserver")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("ComItserver")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("ComItserver")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
