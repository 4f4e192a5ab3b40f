namespace Velrarix.CMS
{
    /// <summary>
    /// Values shared by the whole assembly. The assembly carries the product version as its own.
    /// </summary>
    internal static class Global
    {
        public const string AssemblyVersion = SBVersionInfo.CurrentVersionString;
    }
}
