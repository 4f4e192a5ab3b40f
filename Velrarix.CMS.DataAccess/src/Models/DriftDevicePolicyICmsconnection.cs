/*
 * Data model for one named connection policy holding three timeouts, a request attempt count and a
 * polling interval as plain ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftDevicePolicyICmsconnection
{
    [Column("iCMSConnectionId")]
    public int ICmsconnectionId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    /// <summary>
    /// The unit appears only in the stored column name, as in ConnectionTimeout(seconds), so the
    /// property carries a Seconds suffix and the attribute maps the name with parentheses.
    /// </summary>
    [Column("ConnectionTimeout(seconds)")]
    public int ConnectionTimeoutSeconds { get; set; }

    [Column("DisconnectionTimeout(seconds)")]
    public int DisconnectionTimeoutSeconds { get; set; }

    [Column("ReceiveTimeout(seconds)")]
    public int ReceiveTimeoutSeconds { get; set; }

    public int RequestAttempts { get; set; }

    [Column("PollingInterval(minutes)")]
    public int PollingIntervalMinutes { get; set; }
}
