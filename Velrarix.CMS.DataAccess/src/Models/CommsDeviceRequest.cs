/*
 * Entity for a raw byte request stamped with its request time and carrying a CMS server hostname.
 * It can be linked to a Device and to a CloudBaseServer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class CommsDeviceRequest
    {
		[Key]
		[Column("ID")]
		public int Id { get; set; }
		[Column("DeviceID")]
		public int? DeviceId { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime RequestTime { get; set; }
		/// <summary>
		/// Request is Required while both foreign keys are nullable, so a request can be stored
		/// with no device or cloud server linked.
		/// </summary>
		[Required]
		public byte[] Request { get; set; }
		[Column("CloudBaseServerID")]
		public int? CloudBaseServerId { get; set; }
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
