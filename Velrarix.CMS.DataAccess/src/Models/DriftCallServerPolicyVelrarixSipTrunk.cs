/*
 * Data model for one named SIP trunk settings row: a keep-alive flag and integer codes for
 * protocol, group, intercom, telephony and voice service, none of them nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models;

public partial class DriftCallServerPolicyVelrarixSipTrunk
{
    public int SipTrunkId { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    public bool KeepAlive { get; set; }

    public int Protocol { get; set; }

    public int Group { get; set; }

    public int Intercom { get; set; }

    public int Telephony { get; set; }

    public int VoiceService { get; set; }
}
