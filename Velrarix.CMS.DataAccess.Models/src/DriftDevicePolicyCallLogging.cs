/*
 * Entity for a named call logging policy. It holds a CDR protocol version, an optional ring-event
 * flag, and primary and secondary server addresses of up to 321 characters each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftDevicePolicyCallLogging
    {
        public int CallLoggingId { get; set; }
        [Required]
        [StringLength(50)]
        public string CallLoggingName { get; set; }
        [Column("CDRProtocolVersion")]
        public int CdrprotocolVersion { get; set; }
        /// <summary>
        /// LogRingevents is nullable, so it can be left unset as well as true or false.
        /// </summary>
        public bool? LogRingevents { get; set; }
        [Column("PrimaryiCDSServer")]
        [StringLength(321)]
        public string PrimaryiCdsserver { get; set; }
        [Column("SecondaryiCDSServer")]
        [StringLength(321)]
        public string SecondaryiCdsserver { get; set; }
    }
}
