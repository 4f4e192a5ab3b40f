using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// A request to unlock a soft client's browser session: the unlock password, the session and,
    /// for a thin client, its MAC address. The sign-in name and types are filled from the caller's
    /// token.
    /// </summary>
    public class UnlockSoftClientModel
    {
        public string LogonName { get; set; }
        public string UnlockPassword { get; set; }
        public Guid BrowserSessionId { get; set; }
        public string ThinClientMACAddress { get; set; }
        public CmsApiAuthenticationType? AuthType { get; set; }
        public SoftClientApplicationType? AppType { get; set; }
    }
}
