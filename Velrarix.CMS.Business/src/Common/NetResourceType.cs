namespace Velrarix.CMS.Common
{
    /// <summary>
    /// The type of a network resource.
    /// </summary>
    public enum NetResourceType
    {
        /// <summary>
        /// Values are explicit and not contiguous: Reserved jumps to 8 after Print at 2.
        /// </summary>
        Any = 0,
        Disk = 1,
        Print = 2,
        Reserved = 8
    }
}
