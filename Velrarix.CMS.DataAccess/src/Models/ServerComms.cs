/*
 * Tracks a server's communication state: when, and from which address, mask, prefix length and
 * port, it last contacted a CMS server, plus its software version, sync flags and per-component
 * status codes. It links to the CMS server last contacted and to the CloudBaseServer rows that
 * reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ServerComms
    {
        /// <summary>
        /// Starts CloudBaseServer as an empty set so that a new instance can take related rows
        /// before any have been loaded.
        /// </summary>
        public ServerComms()
        {
            CloudBaseServer = new HashSet<CloudBaseServer>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public bool OutOfSync { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        /// <summary>
        /// Up to 39 characters, the length of a full IPv6 address in text form, so both IPv4 and
        /// IPv6 addresses fit.
        /// </summary>
        [Column("LastContactedIPAddress")]
        [StringLength(39)]
        public string LastContactedIpaddress { get; set; }
        [StringLength(39)]
        public string LastContactedSubnetMask { get; set; }
        public int LastContactedPort { get; set; }
        [StringLength(20)]
        public string SoftwareVersion { get; set; }
        public bool ClientPolling { get; set; }
        public bool WrongClient { get; set; }
        public int? DeviceServerStatus { get; set; }
        public int? DspServerStatus { get; set; }
        public int? CodecServerStatus { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastStatusUpdate { get; set; }
        /// <summary>
        /// Nullable foreign key, so a row need not reference any CMS server and
        /// LastContactedCmsserver can stay unset.
        /// </summary>
        [Column("LastContactedCMSServerID")]
        public int? LastContactedCmsserverId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? OutOfSyncTime { get; set; }
        public bool SyncInProgress { get; set; }
        public byte? LastContactedPrefixLength { get; set; }

        [ForeignKey(nameof(LastContactedCmsserverId))]
        [InverseProperty(nameof(Cmsserver.ServerComms))]
        public virtual Cmsserver LastContactedCmsserver { get; set; }
        [InverseProperty("ServerComms")]
        public virtual ICollection<CloudBaseServer> CloudBaseServer { get; set; }
    }
}
