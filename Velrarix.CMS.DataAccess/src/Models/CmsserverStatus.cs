/*
 * Entity for table CMSServerStatus holding the last contact time and the last ICS and cloudbase
 * sync durations for one Cmsserver.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("CMSServerStatus")]
    public partial class CmsserverStatus
    {
		/// <summary>
		/// The key is also the foreign key to Cmsserver, so each server has at most one status row.
		/// </summary>
		[Key]
		[Column("CMSServerID")]
		public int CmsserverId { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime? LastContacted { get; set; }
		[Column("LastICSSyncDuration")]
		public int? LastIcssyncDuration { get; set; }
        public int? LastCloudbaseSyncDuration { get; set; }
		[Required]
		[Column("rv")]
		public byte[] Rv { get; set; }

        [ForeignKey("CmsserverId")]
        [InverseProperty("CmsserverStatus")]
        public virtual Cmsserver Cmsserver { get; set; }
    }
}
