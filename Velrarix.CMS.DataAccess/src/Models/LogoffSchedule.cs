/*
 * Entity Framework Core entity for a named logoff schedule that points at one Schedule row through
 * ScheduleId and is referenced from DeviceDefaults and NgenDeskstationDevice rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class LogoffSchedule
    {
        /// <summary>
        /// Starts both navigation collections as empty sets so a new instance can take related rows
        /// before anything is loaded; EF fills them when related data is loaded.
        /// </summary>
        public LogoffSchedule()
        {
            DeviceDefaults = new HashSet<DeviceDefaults>();
            NgenDeskstationDevice = new HashSet<NgenDeskstationDevice>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Column("ScheduleID")]
        public int ScheduleId { get; set; }

        [ForeignKey("ScheduleId")]
        [InverseProperty(nameof(Schedule.LogoffSchedule))]
        public virtual Schedule Schedule { get; set; }
        [InverseProperty("LogoffSchedule")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("LogoffSchedule")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
