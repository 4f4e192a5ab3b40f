/*
 * Minimal entity holding an id, a required name of up to 50 characters and a required hostname of
 * up to 63 characters, all mapped through data annotations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftNetworkServiceICmsschedulerServer
{
    [Column("iCMSSchedulerServerId")]
    public int ICmsschedulerServerId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Required]
    [StringLength(63)]
    public string Hostname { get; set; } = null!;
}
