/*
 * Entity holding a required binary request payload and its time. It can link to a Device and to a
 * CloudBaseServer. The CMS server is stored only as hostname text, not as a foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class CommsDeviceRequest
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("DeviceID")]
        public int? DeviceId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime RequestTime { get; set; }
        /// <summary>
        /// Request is required here, while CommsRequest leaves both its payloads optional.
        /// </summary>
        [Required]
        public byte[] Request { get; set; }
        [Column("CloudBaseServerID")]
        public int? CloudBaseServerId { get; set; }
        /// <summary>
        /// 63 characters is the maximum length of a single DNS label.
        /// </summary>
        [Column("CMSServerHostname")]
        [StringLength(63)]
        public string CmsserverHostname { get; set; }

        [ForeignKey("CloudBaseServerId")]
        [InverseProperty("CommsDeviceRequest")]
        public virtual CloudBaseServer CloudBaseServer { get; set; }
        [ForeignKey("DeviceId")]
        [InverseProperty("CommsDeviceRequest")]
        public virtual Device Device { get; set; }
    }
}
