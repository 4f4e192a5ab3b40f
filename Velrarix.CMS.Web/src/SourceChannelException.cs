using System;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// A channel's voice service cannot be changed while another connection uses the channel as
    /// its source; the channels screen shows its own message for it.
    /// </summary>
    public class SourceChannelException : Exception
    {
        internal SourceChannelException()
            : base("The channel is the source of a connection.")
        { }
    }
}
