/*
 * Holds a weekly schedule for Entity Framework: a run flag and a DateTime for each weekday, plus a
 * time zone name. It has one-to-one links to a logoff schedule and to a status record of past
 * executions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Schedule
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        /// <summary>
        /// [Required] makes each day column NOT NULL even though the property is bool?, so a null
        /// here is not stored as a null flag.
        /// </summary>
        [Required]
        public bool? Monday { get; set; }
        [Required]
        public bool? Tuesday { get; set; }
        [Required]
        public bool? Wednesday { get; set; }
        [Required]
        public bool? Thursday { get; set; }
        [Required]
        public bool? Friday { get; set; }
        [Required]
        public bool? Saturday { get; set; }
        [Required]
        public bool? Sunday { get; set; }
        [Required]
        [StringLength(255)]
        public string Timezone { get; set; }
        /// <summary>
        /// Stored as SQL Server datetime, which has a narrower range and coarser precision than
        /// .NET DateTime, so values may be rounded on save.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime MondayTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime TuesdayTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime WednesdayTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ThursdayTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime FridayTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime SaturdayTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime SundayTime { get; set; }

        [InverseProperty("Schedule")]
        public virtual LogoffSchedule LogoffSchedule { get; set; }
        [InverseProperty("Schedule")]
        public virtual ScheduleStatus ScheduleStatus { get; set; }
    }
}
