using System;

namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// A user's browser session on a device and the appearance address it asks a token for.
    /// </summary>
    public class BrowserSessionModel
    {
        public string Address { get; set; }
        public Guid BrowserSessionId { get; set; }
        public int UserId { get; set; }
        public int DeviceId { get; set; }
    }
}
