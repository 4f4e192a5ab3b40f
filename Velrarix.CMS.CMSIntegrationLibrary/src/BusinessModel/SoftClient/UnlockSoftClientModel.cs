using System;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// A request to unlock a soft client's browser session with the logon's password; a thin
    /// client names its MAC address too.
    /// </summary>
    public class UnlockSoftClientModel
    {
        public string LogonName { get; set; }
        public string UnlockPassword { get; set; }
        public Guid BrowserSessionId { get; set; }
        public string ThinClientMACAddress { get; set; }
        public CmsApiAuthenticationType AuthenticationType { get; set; }
    }
}
