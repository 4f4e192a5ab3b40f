/*
 * Entity for one address of an NTP server group, mapped to NTPServerAddress, with an integer Type
 * and an address string of up to 255 characters. Each row belongs to exactly one Ntpserver through
 * the non-nullable NtpserverId. Devices, device defaults, cloud base collections and PBXs can
 * refer to it in separate primary and backup roles, and device defaults also in
 * NtpserverIp6address and BackupNtpserverIp6address roles, so the class carries ten inverse
 * collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("NTPServerAddress")]
    public partial class NtpserverAddress
    {
        /// <summary>
        /// All ten collections start empty so none is null on a new instance.
        /// </summary>
        public NtpserverAddress()
        {
            CloudBaseCollectionBackupNtpserverAddress = new HashSet<CloudBaseCollection>();
            CloudBaseCollectionNtpserverAddress = new HashSet<CloudBaseCollection>();
            DeviceBackupNtpserverAddress = new HashSet<Device>();
            DeviceDefaultsBackupNtpserverAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsBackupNtpserverIp6address = new HashSet<DeviceDefaults>();
            DeviceDefaultsNtpserverAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsNtpserverIp6address = new HashSet<DeviceDefaults>();
            DeviceNtpserverAddress = new HashSet<Device>();
            PbxBackupNtpserverAddress = new HashSet<Pbx>();
            PbxNtpserverAddress = new HashSet<Pbx>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable int, so an address cannot exist without its server group.
        /// </summary>
        [Column("NTPServerID")]
        public int NtpserverId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Address is optional; only its length is limited.
        /// </summary>
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("NtpserverId")]
        [InverseProperty(nameof(Ntpserver.NtpserverAddress))]
        public virtual Ntpserver Ntpserver { get; set; }
        /// <summary>
        /// Each collection names the exact navigation on the other type, because several of those
        /// types hold two or four links to this class and EF needs InverseProperty to pair them.
        /// </summary>
        [InverseProperty(nameof(CloudBaseCollection.BackupNtpserverAddress))]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionBackupNtpserverAddress { get; set; }
        [InverseProperty(nameof(CloudBaseCollection.NtpserverAddress))]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionNtpserverAddress { get; set; }
        [InverseProperty(nameof(Device.BackupNtpserverAddress))]
        public virtual ICollection<Device> DeviceBackupNtpserverAddress { get; set; }
        [InverseProperty(nameof(DeviceDefaults.BackupNtpserverAddress))]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsBackupNtpserverAddress { get; set; }
        [InverseProperty(nameof(DeviceDefaults.BackupNtpserverIp6address))]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsBackupNtpserverIp6address { get; set; }
        /// <summary>
        /// DeviceDefaults alone refers to this class four times: primary and backup, each for
        /// NtpserverAddress and NtpserverIp6address.
        /// </summary>
        [InverseProperty(nameof(DeviceDefaults.NtpserverAddress))]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsNtpserverAddress { get; set; }
        [InverseProperty(nameof(DeviceDefaults.NtpserverIp6address))]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsNtpserverIp6address { get; set; }
        [InverseProperty(nameof(Device.NtpserverAddress))]
        public virtual ICollection<Device> DeviceNtpserverAddress { get; set; }
        [InverseProperty(nameof(Pbx.BackupNtpserverAddress))]
        public virtual ICollection<Pbx> PbxBackupNtpserverAddress { get; set; }
        [InverseProperty(nameof(Pbx.NtpserverAddress))]
        public virtual ICollection<Pbx> PbxNtpserverAddress { get; set; }
    }
}
