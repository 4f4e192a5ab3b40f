/*
 * Entity tracking one request and response exchange: binary request and response payloads with
 * their timestamps, an integer Status, and optional links to a Device, a CloudBaseServer and a
 * Cmsserver. QueuedCmsserverId and QueuedTime are stored as plain columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CommsRequest
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("DeviceID")]
        public int? DeviceId { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Every timestamp here is nullable, so a row can exist before a request or response has
        /// been recorded.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? RequestTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ResponseTime { get; set; }
        public byte[] Request { get; set; }
        public byte[] Response { get; set; }
        [Column("CloudBaseServerID")]
        public int? CloudBaseServerId { get; set; }
        [Column("CMSServerID")]
        public int? CmsserverId { get; set; }
        /// <summary>
        /// Stored alongside CmsserverId as text, capped at 63 characters like a DNS label.
        /// </summary>
        [Column("CMSServerHostname")]
        [StringLength(63)]
        public string CmsserverHostname { get; set; }
        /// <summary>
        /// This class declares no navigation for this id, so it is held only as a number.
        /// </summary>
        [Column("QueuedCMSServerID")]
        public int? QueuedCmsserverId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? QueuedTime { get; set; }

        [ForeignKey("CloudBaseServerId")]
        [InverseProperty("CommsRequest")]
        public virtual CloudBaseServer CloudBaseServer { get; set; }
        [ForeignKey("CmsserverId")]
        [InverseProperty("CommsRequest")]
        public virtual Cmsserver Cmsserver { get; set; }
        [ForeignKey("DeviceId")]
        [InverseProperty("CommsRequest")]
        public virtual Device Device { get; set; }
    }
}
