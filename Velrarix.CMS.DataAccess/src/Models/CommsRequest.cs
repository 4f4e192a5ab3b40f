/*
 * Entity for one request and its response, stored as byte arrays, with an integer Status and
 * request, response and queue times. It has optional links to a Device, a CloudBaseServer and a
 * Cmsserver.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CommsRequest
    {
		[Key]
		[Column("ID")]
		public int Id { get; set; }
		[Column("DeviceID")]
		public int? DeviceId { get; set; }
        public int Status { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime? RequestTime { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime? ResponseTime { get; set; }
        /// <summary>
        /// Neither Request nor Response is Required, so either may be null, unlike in
        /// CommsDeviceRequest where Request must be present.
        /// </summary>
        public byte[] Request { get; set; }
        public byte[] Response { get; set; }
		[Column("CloudBaseServerID")]
		public int? CloudBaseServerId { get; set; }
		[Column("CMSServerID")]
		public int? CmsserverId { get; set; }
		[Column("CMSServerHostname")]
		[StringLength(63)]
		public string CmsserverHostname { get; set; }
		/// <summary>
		/// Unlike CmsserverId, QueuedCmsserverId has no ForeignKey attribute or navigation here, so
		/// this model treats it as a plain nullable integer.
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
