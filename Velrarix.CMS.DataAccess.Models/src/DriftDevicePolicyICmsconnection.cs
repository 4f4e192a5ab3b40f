/*
 * Entity for a named iCMS connection policy. It holds connection, disconnection and receive
 * timeouts in seconds, a request attempt count, and a polling interval in minutes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyICmsconnection
    {
        [Column("iCMSConnectionId")]
        public int ICmsconnectionId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// The units are part of the column names, such as '(seconds)' and '(minutes)'. The Column
        /// attribute must keep them exactly for the mapping to match the table.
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
}
