/*
 * Entity for a named SIP trunk policy. It has the same columns as DriftCallServerPolicySipTrunk
 * plus Group and Intercom integer codes, and Name is required with at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DriftCallServerPolicyVelrarixSipTrunk
    {
        public int SipTrunkId { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public bool KeepAlive { get; set; }
        public int Protocol { get; set; }
        public int Group { get; set; }
        public int Intercom { get; set; }
        public int Telephony { get; set; }
        public int VoiceService { get; set; }
    }
}
