using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// The signed-in administrator may not change a record the change touches (a channel, a WAN link, a
    /// feature key of a device outside the administrator's access); the screen shows the message.
    /// </summary>
    public class AccessDeniedException : VelrarixException
    {
        public AccessDeniedException(string message) : base(message)
        {
        }
    }
}
