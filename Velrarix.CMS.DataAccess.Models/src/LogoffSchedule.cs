/*
 * Gives a name to a Schedule row, so device defaults and desk station devices can refer to it as
 * their logoff schedule.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class LogoffSchedule
    {
        /// <summary>
        /// Both back-reference collections start empty on new instances.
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
        /// <summary>
        /// Non-nullable, so a logoff schedule cannot be saved without an existing Schedule to point
        /// at.
        /// </summary>
        [Column("ScheduleID")]
        public int ScheduleId { get; set; }

        [ForeignKey("ScheduleId")]
        [InverseProperty("LogoffSchedule")]
        public virtual Schedule Schedule { get; set; }
        /// <summary>
        /// These list the rows whose LogoffSchedule navigation points here.
        /// </summary>
        [InverseProperty("LogoffSchedule")]
        public virtual ICollection<DeviceDefaults> DeviceDefaults { get; set; }
        [InverseProperty("LogoffSchedule")]
        public virtual ICollection<NgenDeskstationDevice> NgenDeskstationDevice { get; set; }
    }
}
