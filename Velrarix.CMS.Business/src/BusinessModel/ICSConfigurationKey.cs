namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Names of the ICS configuration settings a business object change is reported under.
    /// </summary>
    public enum ICSConfigurationKey
    {
        /// <summary>
        /// Whether the site is the ICS's local site or a remote one (LOCAL / REMOTE).
        /// </summary>
        UI_ICS_LOCATION
    }
}
