/*
 * Stores one address of an Ntpserver, linked by a required NtpserverId, and exposes ten inverse
 * collections for the entities that point to an address. CloudBaseCollection, Device and Pbx each
 * reference an address twice, as primary and as backup. DeviceDefaults references it four times.
 * For each collection, [InverseProperty] names the matching navigation on the other side, and the
 * constructor creates all ten as empty sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("NTPServerAddress")]
    public class NtpserverAddress
    {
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
        /// This id is non-nullable, so every address belongs to exactly one Ntpserver and cannot be
        /// saved without it.
        /// </summary>
        [Column("NTPServerID")]
        public int NtpserverId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Address is optional text of up to 255 characters; Type is a plain int with no range
        /// enforced here.
        /// </summary>
        [StringLength(255)]
        public string Address { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [ForeignKey("NtpserverId")]
        [InverseProperty("NtpserverAddress")]
        public virtual Ntpserver Ntpserver { get; set; }
        /// <summary>
        /// Without these [InverseProperty] pairings, the several relationships between the same two
        /// types would be ambiguous to EF Core.
        /// </summary>
        [InverseProperty("BackupNtpserverAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionBackupNtpserverAddress { get; set; }
        [InverseProperty("NtpserverAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollectionNtpserverAddress { get; set; }
        [InverseProperty("BackupNtpserverAddress")]
        public virtual ICollection<Device> DeviceBackupNtpserverAddress { get; set; }
        [InverseProperty("BackupNtpserverAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsBackupNtpserverAddress { get; set; }
        [InverseProperty("BackupNtpserverIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsBackupNtpserverIp6address { get; set; }
        [InverseProperty("NtpserverAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsNtpserverAddress { get; set; }
        [InverseProperty("NtpserverIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsNtpserverIp6address { get; set; }
        [InverseProperty("NtpserverAddress")]
        public virtual ICollection<Device> DeviceNtpserverAddress { get; set; }
        [InverseProperty("BackupNtpserverAddress")]
        public virtual ICollection<Pbx> PbxBackupNtpserverAddress { get; set; }
        [InverseProperty("NtpserverAddress")]
        public virtual ICollection<Pbx> PbxNtpserverAddress { get; set; }
    }
}
