/*
 * Entity Framework entity holding one server's communication and sync state. It records when the
 * server was last heard from and from which address, mask, prefix length and port, and which CMS
 * server it last contacted. It also keeps integer status codes for each server role, the
 * out-of-sync and sync-in-progress flags, and the cloud base servers linked to it through the
 * CloudBaseServer collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ServerComms
    {
        public ServerComms()
        {
            // Starting with an empty set lets callers add linked servers to a new instance without
            // a null check.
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
        /// A length of 39 fits the longest full IPv6 text form: eight groups of four hex digits
        /// joined by seven colons (8×4+7 = 39).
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
        [Column("LastContactedCMSServerID")]
        public int? LastContactedCmsserverId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? OutOfSyncTime { get; set; }
        public bool SyncInProgress { get; set; }
        /// <summary>
        /// A byte holds any prefix length, since IPv6 prefixes only go up to 128.
        /// </summary>
        public byte? LastContactedPrefixLength { get; set; }

        [ForeignKey("LastContactedCmsserverId")]
        [InverseProperty("ServerComms")]
        public virtual Cmsserver LastContactedCmsserver { get; set; }
        [InverseProperty("ServerComms")]
        public virtual ICollection<CloudBaseServer> CloudBaseServer { get; set; }
    }
}
