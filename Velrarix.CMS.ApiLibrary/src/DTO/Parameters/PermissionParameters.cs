namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// Filter for reporting by permission, with no validation of its own.
    /// </summary>
    public class PermissionParameters
    {
        #region Parameters to report by permission

        /// <summary>
        /// The Permission of the returning collection
        /// </summary>
        public string? Permission { get; set; }

        /// <summary>
        /// The RowVersion of the returning collection
        /// </summary>
        public string? RowVersion { get; set; }

        #endregion
    }
}
