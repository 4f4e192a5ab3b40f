namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Indicates whether a directory if for the Security Community or for a single user
    /// </summary>
    public enum DirectoryType
    {
        /// <summary>
        /// Personal User Directory
        /// </summary>
        PersonalDirectory,

        /// <summary>
        /// Corporate Security Community Directory
        /// </summary>
        CorporateDirectory
    }
}
