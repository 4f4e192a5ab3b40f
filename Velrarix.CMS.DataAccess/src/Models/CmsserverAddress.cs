/*
 * Entity for table CMSServerAddress: one IP address, port and integer Type belonging to a
 * Cmsserver through CmsserverId. Other entities refer to the same address in several roles, so it
 * has one inverse collection per role. CloudBaseCollection and Device each point to it as primary
 * or backup address. DeviceDefaults also points to it as primary or backup IPv6 address, which
 * makes eight collections in all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("CMSServerAddress")]
    public partial class CmsserverAddress
    {
        /// <summary>
        /// All eight role collections start empty, so callers can add to any of them on a fresh
        /// instance.
        /// </summary>
        public CmsserverAddress()
        {
            CloudBaseCollectionBackupCmsserverAddress = new HashSet<CloudBaseCollection>();
            CloudBaseCollectionCmsserverAddress = new HashSet<CloudBaseCollection>();
            DeviceBackupCmsserverAddress = new HashSet<Device>();
            DeviceCmsserverAddress = new HashSet<Device>();
            DeviceDefaultsBackupCmsserverAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsBackupCmsserverIp6address = new HashSet<DeviceDefaults>();
            DeviceDefaultsCmsserverAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsCmsserverIp6address = new HashSet<DeviceDefaults>();
        }
		[Key]
		[Column("ID")]
		public int Id { get; set; }
		[Column("CMSServerID")]
		public int CmsserverId { get; set; }
        public int Type { get; set; }
		/// <summary>
		/// The 39-character limit fits the longest uncompressed IPv6 text form (eight groups of
		/// four hex digits plus seven colons) and any dotted IPv4 address.
		/// </summary>
		[Column("IPAddress")]
		[StringLength(39)]
		public string Ipaddress { get; set; }
		[Required]
		[Column("rv")]
		public byte[] Rv { get; set; }
        public int Port { get; set; }

        [ForeignKey("CmsserverId")]
        [InverseProperty("CmsserverAddress")]
        public virtual Cmsserver Cmsserver { get; set; }
        /// <summary>
        /// Device, CloudBaseCollection and DeviceDefaults each hold more than one navigation to
        /// this type. Each collection therefore names its matching navigation, so the mapping can
        /// tell which relationship it belongs to.
        /// </summary>
        [InverseProperty("BackupCmsserverAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionBackupCmsserverAddress { get; set; }
        [InverseProperty("CmsserverAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionCmsserverAddress { get; set; }
        [InverseProperty("BackupCmsserverAddress")]
        public virtual ICollection<Device> DeviceBackupCmsserverAddress { get; set; }
        [InverseProperty("CmsserverAddress")]
        public virtual ICollection<Device> DeviceCmsserverAddress { get; set; }
        [InverseProperty("BackupCmsserverAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsBackupCmsserverAddress { get; set; }
        [InverseProperty("BackupCmsserverIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsBackupCmsserverIp6address { get; set; }
        [InverseProperty("CmsserverAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsCmsserverAddress { get; set; }
        [InverseProperty("CmsserverIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsCmsserverIp6address { get; set; }
    }
}
