/*
 * Carries a nullable id and port pair, with no key attribute on either.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class VoiceRecorderAutoAllocatedPorts
    {
        [Column("ID")]
        public int? Id { get; set; }
        public int? Port { get; set; }
    }
}
