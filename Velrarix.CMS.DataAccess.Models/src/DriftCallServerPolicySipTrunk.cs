/*
 * Entity for a named call-server SIP trunk policy: a required name of up to 50 characters, a
 * keep-alive flag, and integer codes for protocol, telephony and voice service.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftCallServerPolicySipTrunk
    {
        public int SipTrunkId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public bool KeepAlive { get; set; }
        public int Protocol { get; set; }
        public int Telephony { get; set; }
        public int VoiceService { get; set; }
    }
}
