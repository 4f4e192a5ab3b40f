namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A role named in a button's markup (its AccessConfiguration) as one that may use the button; the button
    /// grants it its minimum required write permission (see AccessControlButton.GetAccessList).
    /// </summary>
    public class RoleAccessConfiguration
    {
        public string RoleName { get; set; }
    }
}
