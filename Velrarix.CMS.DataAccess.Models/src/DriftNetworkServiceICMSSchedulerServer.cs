/*
 * Maps a scheduler-server row that holds only an id, a required name of up to 50 characters and a
 * required hostname of up to 63.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DriftNetworkServiceICmsschedulerServer
    {
        [Column("iCMSSchedulerServerId")]
        public int ICmsschedulerServerId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [StringLength(63)]
        public string Hostname { get; set; }
    }
}
