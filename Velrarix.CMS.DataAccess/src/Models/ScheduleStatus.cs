/*
 * Records, for one schedule, the last execution time on each weekday. ScheduleId points to the
 * Schedule, and because both sides hold single references, the pair forms a one-to-one
 * relationship.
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
        /// Nullable, so a weekday with no recorded execution stays NULL; it is stored as datetime,
        /// like the Schedule times.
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

        /// <summary>
        /// Paired with Schedule.ScheduleStatus, a single reference, so this type is the dependent
        /// side of a one-to-one link.
        /// </summary>
        [ForeignKey(nameof(ScheduleId))]
        [InverseProperty(nameof(Models.Schedule.ScheduleStatus))]
        public virtual Schedule Schedule { get; set; }
    }
}
