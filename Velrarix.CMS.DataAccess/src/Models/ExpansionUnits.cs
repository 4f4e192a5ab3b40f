/*
 * Entity for numbered expansion units attached to a device, keyed by the device id together with
 * the unit number, with a navigation to DeviceComms.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class ExpansionUnits
{
    [Key]
    [Column("DeviceID")]
    public int DeviceId { get; set; }

    [Key]
    public int ExpansionUnitNumber { get; set; }

    public int ExpansionUnitType { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("ExpansionUnits")]
    public virtual DeviceComms Device { get; set; }
}
