/*
 * Tracks sync state for one Pbx. The key Pbxid is also its foreign key, so each Pbx has at most
 * one row holding the out-of-sync and sync-in-progress flags and their timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("PBXComms")]
    public class Pbxcomms
    {
        [Key]
        [Column("PBXID")]
        public int Pbxid { get; set; }
        public bool OutOfSync { get; set; }
        /// <summary>
        /// Uses the SQL Server datetime type: values before 1753 cannot be stored, and times are
        /// rounded to about 3 ms.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastUploaded { get; set; }
        public bool SyncInProgress { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? OutOfSyncTime { get; set; }

        [ForeignKey("Pbxid")]
        [InverseProperty("Pbxcomms")]
        public virtual Pbx Pbx { get; set; }
    }
}
