/*
 * Records a device's communication state: last contact time, address and port, reported
 * application and loader versions, feature flags, status fields, and the CMS server last
 * contacted. DeviceId is both the primary key and the foreign key to Device. As a result, a device
 * has at most one such row, and that row shares the device's key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DeviceComms
    {
        public DeviceComms()
        {
            ExpansionUnits = new HashSet<ExpansionUnits>();
        }

        [Key]
        [Column("DeviceID")]
        public int DeviceId { get; set; }
        public bool? OutOfSync { get; set; }
        /// <summary>
        /// Mapped to the database type datetime rather than the provider's default for DateTime.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        [Column("LastContactedIPAddress")]
        [StringLength(39)]
        public string LastContactedIpaddress { get; set; }
        public int LastContactPortAddress { get; set; }
        [StringLength(20)]
        public string ApplicationVersion { get; set; }
        [StringLength(20)]
        public string LoaderVersion { get; set; }
        /// <summary>
        /// The FK-prefixed flags are nullable, so each can be true, false or unset, unlike the
        /// non-nullable flags further down.
        /// </summary>
        [Column("FKHoot")]
        public bool? Fkhoot { get; set; }
        [Column("FKRingDown")]
        public bool? FkringDown { get; set; }
        [Column("FKIPGateway")]
        public bool? Fkipgateway { get; set; }
        [Column("FKIPRelay")]
        public bool? Fkiprelay { get; set; }
        [Column("FKOneChannel")]
        public bool? FkoneChannel { get; set; }
        [Column("FKG723")]
        public bool? Fkg723 { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("FKStatus")]
        public int Fkstatus { get; set; }
        public bool DevicePolling { get; set; }
        public bool WrongDevice { get; set; }
        public bool OutOfSyncNoReset { get; set; }
        public bool Offline { get; set; }
        public int? Status { get; set; }
        [Column("LastContactedCMSServerID")]
        public int? LastContactedCmsserverId { get; set; }

        [ForeignKey(nameof(DeviceId))]
        [InverseProperty("DeviceComms")]
        public virtual Device Device { get; set; }
        [ForeignKey(nameof(LastContactedCmsserverId))]
        [InverseProperty("DeviceComms")]
        public virtual Cmsserver LastContactedCmsserver { get; set; }
        /// <summary>
        /// The inverse is a property named Device on ExpansionUnits, and that property points at
        /// DeviceComms, not at the Device entity.
        /// </summary>
        [InverseProperty("Device")]
        public virtual ICollection<ExpansionUnits> ExpansionUnits { get; set; }
    }
}
