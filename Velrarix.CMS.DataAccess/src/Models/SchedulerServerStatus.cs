/*
 * Stores when a scheduler server was last contacted. Its key is also the foreign key to
 * SchedulerServer, so each server has at most one status row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SchedulerServerStatus
    {
        [Key]
        [Column("SchedulerServerID")]
        public int SchedulerServerId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastContacted { get; set; }

        [ForeignKey(nameof(SchedulerServerId))]
        [InverseProperty(nameof(Models.SchedulerServer.SchedulerServerStatus))]
        public virtual SchedulerServer SchedulerServer { get; set; }
    }
}
