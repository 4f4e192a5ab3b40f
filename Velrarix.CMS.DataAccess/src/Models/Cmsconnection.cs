/*
 * Entity for table CMSConnection: a named set of connect, disconnect and receive timeouts, a retry
 * count and a polling interval. CloudBaseCollection, Device and DeviceDefaults rows point at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("CMSConnection")]
    public partial class Cmsconnection
    {
        /// <summary>
        /// The child collections start as empty HashSets, so code can add children to a new
        /// instance without a null check.
        /// </summary>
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
        public int ConnectTimeout { get; set; }
        public int DisconnectTimeout { get; set; }
        public int ReceiveTimeout { get; set; }
        public int RetryCount { get; set; }
        public int PollingInterval { get; set; }
		[Required]
		[Column("rv")]
		public byte[] Rv { get; set; }

        /// <summary>
        /// Each InverseProperty names the Cmsconnection navigation on the child type, so both ends
        /// form one relationship for each child type.
        /// </summary>
        [InverseProperty("Cmsconnection")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("Cmsconnection")]
        public virtual ICollection<Device> Device { get; set; }
        [InverseProperty("Cmsconnection")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
    }
}
