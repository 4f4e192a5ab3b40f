/*
 * Entity mapped to CMSServerStatus holding the last contact time and the last ICS and Cloudbase
 * sync durations for a CMS server. Its key is also the foreign key to Cmsserver, so there is at
 * most one status row per server.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("CMSServerStatus")]
    public class CmsserverStatus
    {
        [Key]
        [Column("CMSServerID")]
        public int CmsserverId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }
        /// <summary>
        /// Both durations and LastContacted are nullable, so a row can exist before any value has
        /// been written.
        /// </summary>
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
