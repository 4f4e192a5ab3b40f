namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// Options for creating a batch of users from a template: how many to create, the name pattern,
    /// and which logons to generate.
    /// </summary>
    public class TemplateBatchUserCreationParameters
    {
        /// <summary>
        /// The number of new users to create from the template
        /// </summary>
        public int NumberOfUsersToCreate { get; set; }

        /// <summary>
        /// The name pattern to build the new users name off of
        /// </summary>
        public string? NameToCreate { get; set; }

        public string? LogonPassword { get; set; }

        public bool GenerateITurretLogon { get; set; }

        public bool GenerateISeriesLogon { get; set; }

        public bool GenerateIntercomLogon { get; set; }

        public string? DefaultIntercomLogonPin { get; set; }

        public string? DefaultLogonPin { get; set; }
    }
}
