/*
 * Data model for one named call logging settings row: a CDR protocol version, an optional ring
 * event flag, and optional primary and secondary server addresses of up to 321 characters each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyCallLogging
{
    public int CallLoggingId { get; set; }

    [Required]
    [StringLength(50)]
    public string CallLoggingName { get; set; } = null!;

    [Column("CDRProtocolVersion")]
    public int CdrprotocolVersion { get; set; }

    public bool? LogRingevents { get; set; }

    [Column("PrimaryiCDSServer")]
    [StringLength(321)]
    public string? PrimaryiCdsserver { get; set; }

    [Column("SecondaryiCDSServer")]
    [StringLength(321)]
    public string? SecondaryiCdsserver { get; set; }
}
