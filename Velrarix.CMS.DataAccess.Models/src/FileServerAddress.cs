/*
 * Maps one file server address row for Entity Framework Core: its own key, the file server it
 * belongs to, a type number and an address string of up to 255 characters. Most of the class is
 * the reverse side of relationships, made of collections listing the cloud base collections,
 * device defaults, firmware defaults and desk station devices whose foreign keys point at this
 * address. Each collection is paired with a named navigation on the other type through
 * InverseProperty, which lets EF Core tell apart the many links between the same two types. The
 * constructor fills every collection so a new instance can take entries before anything is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public class FileServerAddress
    {
        /// <summary>
        /// Starts each of the sixteen collection navigations as an empty HashSet, so code can call
        /// Add on a new address without a null check; a collection left null would throw there.
        /// </summary>
        public FileServerAddress()
        {
            CloudBaseCollection = new HashSet<CloudBaseCollection>();
            DeviceDefaultsDiagnosticServerAddress = new HashSet<DeviceDefaults>();
            DeviceDefaultsTftpserverIp6address = new HashSet<DeviceDefaults>();
            FirmwareDefaultsId100fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsId101fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsId114fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsId704fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsId712fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsId808fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsId924fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsIg114fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsIg124fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsIg214fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsIg330fileServerAddress = new HashSet<FirmwareDefaults>();
            FirmwareDefaultsSe708fileServerAddress = new HashSet<FirmwareDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Not nullable, so every address row must name a file server; the FileServer navigation
        /// below uses this value as its foreign key.
        /// </summary>
        [Column("FileServerID")]
        public int FileServerId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// [Required] maps this byte array to a column that does not allow null.
        /// </summary>
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [StringLength(255)]
        public string Address { get; set; }

        [ForeignKey("FileServerId")]
        [InverseProperty("FileServerAddress")]
        public virtual FileServer FileServer { get; set; }
        [InverseProperty("DiagnosticServerAddress")]
        public virtual ICollection<CloudBaseCollection> CloudBaseCollection { get; set; }
        [InverseProperty("DiagnosticServerAddress")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsDiagnosticServerAddress { get; set; }
        [InverseProperty("TftpserverIp6address")]
        public virtual ICollection<DeviceDefaults> DeviceDefaultsTftpserverIp6address { get; set; }
        /// <summary>
        /// Twelve FirmwareDefaults collections follow, one for each foreign key that
        /// FirmwareDefaults holds. Each InverseProperty names the navigation it mirrors, and a new
        /// link needs a matching pair of names on both sides, or EF Core cannot decide which
        /// foreign key a collection belongs to.
        /// </summary>
        [InverseProperty("Id100fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId100fileServerAddress { get; set; }
        [InverseProperty("Id101fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId101fileServerAddress { get; set; }
        [InverseProperty("Id114fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId114fileServerAddress { get; set; }
        [InverseProperty("Id704fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId704fileServerAddress { get; set; }
        [InverseProperty("Id712fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId712fileServerAddress { get; set; }
        [InverseProperty("Id808fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId808fileServerAddress { get; set; }
        [InverseProperty("Id924fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsId924fileServerAddress { get; set; }
        [InverseProperty("Ig114fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg114fileServerAddress { get; set; }
        [InverseProperty("Ig124fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg124fileServerAddress { get; set; }
        [InverseProperty("Ig214fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg214fileServerAddress { get; set; }
        [InverseProperty("Ig330fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsIg330fileServerAddress { get; set; }
        [InverseProperty("Se708fileServerAddress")]
        public virtual ICollection<FirmwareDefaults> FirmwareDefaultsSe708fileServerAddress { get; set; }
        [InverseProperty("DiagnosticServerAddress")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
