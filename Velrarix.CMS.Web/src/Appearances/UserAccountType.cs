namespace Velrarix.CMS.Web.Appearances
{
    /// <summary>
    /// The values of the user type filter (Controls/Filters/UserTypeFilter): "0" lists users and
    /// "1" lists the templates, which belong to no site or region.
    /// </summary>
    public enum UserAccountType
    {
        User = 0,
        Subscriber = 1
    }
}
