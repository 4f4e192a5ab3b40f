namespace Velrarix.CMS.Common
{
    /// <summary>
    /// How a network resource is displayed.
    /// </summary>
    public enum NetResourceDisplaytype
    {
        /// <summary>
        /// Values are explicit and contiguous from 0 to 11, so reordering the members does not
        /// change any number.
        /// </summary>
        Generic = 0,
        Domain = 1,
        Server = 2,
        Share = 3,
        File = 4,
        Group = 5,
        Network = 6,
        Root = 7,
        Shareadmin = 8,
        Directory = 9,
        Tree = 10,
        Ndscontainer = 11
    }
}
