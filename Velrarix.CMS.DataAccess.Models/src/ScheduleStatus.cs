/*
 * Entity Framework entity recording, for one schedule, when that schedule last ran on each day of
 * the week. Each weekday has its own nullable timestamp column, and the row reaches its schedule
 * through ScheduleId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ScheduleStatus
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ScheduleID")]
        public int ScheduleId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// Null means no run is recorded for that weekday. The SQL Server datetime type stores only
        /// times from 1753 onward and rounds them to about 3 ms.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastMondayExecution { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastTuesdayExecution { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastWednesdayExecution { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastThursdayExecution { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastFridayExecution { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastSaturdayExecution { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastSundayExecution { get; set; }

        [ForeignKey("ScheduleId")]
        [InverseProperty("ScheduleStatus")]
        public virtual Schedule Schedule { get; set; }
    }
}
