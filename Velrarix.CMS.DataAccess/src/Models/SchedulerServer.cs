/*
 * Describes a scheduler server by display name, host name and polling interval, with an optional
 * one-to-one status record that shares its key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SchedulerServer
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Limited to 63 characters; longer values fail validation.
        /// </summary>
        [Required]
        [StringLength(63)]
        public string Hostname { get; set; }
        public int PollingInterval { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }

        [InverseProperty("SchedulerServer")]
        public virtual SchedulerServerStatus SchedulerServerStatus { get; set; }
    }
}
