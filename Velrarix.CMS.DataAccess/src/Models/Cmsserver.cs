/*
 * Maps one row of the CMSServer table for Entity Framework. The row holds a host name, a port and
 * a group of int timing and retry settings. A server may name another CMSServer row as its
 * secondary through a nullable key that refers back to the same table, and the reverse collection
 * lists the servers that name this one. Its other navigations tie it to status, address, comms,
 * request and Pbx rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// [Table] sets the table name explicitly because it differs in letter case from the class
    /// name.
    /// </summary>
    [Table("CMSServer")]
    public class Cmsserver : IRealIdentifier
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new server can have related rows added
        /// without null checks.
        /// </summary>
        public Cmsserver()
        {
            CmsserverAddress = new HashSet<CmsserverAddress>();
            CommsAction = new HashSet<CommsAction>();
            CommsRequest = new HashSet<CommsRequest>();
            DeviceComms = new HashSet<DeviceComms>();
            InverseSecondaryCmsserver = new HashSet<Cmsserver>();
            Pbx = new HashSet<Pbx>();
            ServerComms = new HashSet<ServerComms>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [StringLength(63)]
        public string Hostname { get; set; }
        public int Port { get; set; }
        public int IntervalTime { get; set; }
        public int AcknowledgeMultiplier { get; set; }
        public int RetryMultiplier { get; set; }
        public int RetryCount { get; set; }
        public int PollingInterval { get; set; }
        /// <summary>
        /// Null means no secondary server. Because the key is nullable, this self-referencing
        /// relationship is optional.
        /// </summary>
        [Column("SecondaryCMSServerID")]
        public int? SecondaryCmsserverId { get; set; }
        public Guid Guid { get; set; }

        [ForeignKey("SecondaryCmsserverId")]
        [InverseProperty("InverseSecondaryCmsserver")]
        public virtual Cmsserver SecondaryCmsserver { get; set; }
        /// <summary>
        /// This one-to-one navigation has no key here; CmsserverStatus holds the key and links back
        /// through its Cmsserver property.
        /// </summary>
        [InverseProperty("Cmsserver")]
        public virtual CmsserverStatus CmsserverStatus { get; set; }
        [InverseProperty("Cmsserver")]
        public virtual ICollection<CmsserverAddress> CmsserverAddress { get; set; }
        [InverseProperty("Cmsserver")]
        public virtual ICollection<CommsAction> CommsAction { get; set; }
        [InverseProperty("Cmsserver")]
        public virtual ICollection<CommsRequest> CommsRequest { get; set; }
        /// <summary>
        /// DeviceComms and ServerComms both link here through their LastContactedCmsserver
        /// navigation, not through a property named Cmsserver.
        /// </summary>
        [InverseProperty("LastContactedCmsserver")]
        public virtual ICollection<DeviceComms> DeviceComms { get; set; }
        /// <summary>
        /// This is the reverse side of SecondaryCmsserver. It holds the servers whose
        /// SecondaryCmsserverId equals this Id.
        /// </summary>
        [InverseProperty("SecondaryCmsserver")]
        public virtual ICollection<Cmsserver> InverseSecondaryCmsserver { get; set; }
        [InverseProperty("Cmsserver")]
        public virtual ICollection<Pbx> Pbx { get; set; }
        [InverseProperty("LastContactedCmsserver")]
        public virtual ICollection<ServerComms> ServerComms { get; set; }
    }
}
