namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// Names a user's browser session on a device and the appearance it owns.
    /// </summary>
    public class BrowserSessionModel
    {
        public int UserId { get; set; }
        public int DeviceId { get; set; }
        public Guid BrowserSessionId { get; set; }
        public string OwnedAppearanceAddress { get; set; }
    }
}
