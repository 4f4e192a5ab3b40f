using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// The signalling side of an analogue channel; its key is the analogue channel's id, so a
    /// channel has at most one signalling channel.
    /// </summary>
    public class AnalogueSignallingChannel
    {
        [Key]
        public int AnalogueChannel { get; set; }

        [ForeignKey("AnalogueChannel")]
        [InverseProperty("AnalogueSignallingChannel")]
        public virtual AnalogueChannel AnalogueChannelNavigation { get; set; }
    }
}
