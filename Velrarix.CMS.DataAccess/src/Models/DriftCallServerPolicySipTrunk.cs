/*
 * Maps a named SIP trunk entry whose keep-alive flag and protocol, telephony and voice service
 * settings are plain values; no property carries a Key or Column attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public class DriftCallServerPolicySipTrunk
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
