namespace Velrarix.CMS.Common
{
    /// <summary>
    /// The scope of a network resource enumeration.
    /// </summary>
    public enum NetResourceScope
    {
        /// <summary>
        /// Values start at 1, so default(NetResourceScope), which is 0, names no member.
        /// </summary>
        Connected = 1,
        GlobalNetwork = 2,
        Remembered = 3,
        Recent = 4,
        Context = 5
    }
}
