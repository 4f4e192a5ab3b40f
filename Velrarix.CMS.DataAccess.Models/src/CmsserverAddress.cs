/*
 * Entity Framework entity mapped to the CMSServerAddress table: one row per address of a parent
 * Cmsserver, holding an IP address string, a port and an integer Type. Eight inverse collections
 * let CloudBaseCollection, Device and DeviceDefaults rows point at an address through separate
 * navigations. Because of this, one address row can be referenced as a primary, backup, IPv4 or
 * IPv6 address by many rows at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSServerAddress")]
    public class CmsserverAddress
    {
        /// <summary>
        /// Starts every inverse collection as an empty HashSet so that code can add related rows to
        /// a new instance without a null check.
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
        /// 39 characters fits a fully written IPv6 address (8 groups of 4 hex digits plus 7 colons
        /// = 39), and dotted IPv4 text fits as well.
        /// </summary>
        [Column("IPAddress")]
        [StringLength(39)]
        public string Ipaddress { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int Port { get; set; }

        /// <summary>
        /// CmsserverId is the foreign key for this navigation, and InverseProperty pairs it with
        /// the CmsserverAddress navigation on Cmsserver.
        /// </summary>
        [ForeignKey("CmsserverId")]
        [InverseProperty("CmsserverAddress")]
        public virtual Cmsserver Cmsserver { get; set; }
        /// <summary>
        /// CloudBaseCollection references this type twice, once as BackupCmsserverAddress and once
        /// as CmsserverAddress. With more than one relationship to the same type, convention cannot
        /// pair them, so each InverseProperty names the matching navigation.
        /// </summary>
        [InverseProperty("BackupCmsserverAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionBackupCmsserverAddress { get; set; }
        [InverseProperty("CmsserverAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionCmsserverAddress { get; set; }
        [InverseProperty("BackupCmsserverAddress")]
        public virtual ICollection<Device> DeviceBackupCmsserverAddress { get; set; }
        [InverseProperty("CmsserverAddress")]
        public virtual ICollection<Device> DeviceCmsserverAddress { get; set; }
        /// <summary>
        /// DeviceDefaults has four navigations to this entity, so there are four collections. The
        /// Ip6 pair matches its IPv6 navigations, and the other two match the plain address
        /// navigations.
        /// </summary>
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
