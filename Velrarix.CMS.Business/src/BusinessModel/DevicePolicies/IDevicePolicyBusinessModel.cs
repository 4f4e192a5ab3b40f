namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Mark a class as a Device Policy
    /// </summary>
    public interface IDevicePolicyBusinessModel
    {
        /// <summary>
        /// Unique ID of the Device Policy object.
        /// </summary>
        int Id
        {
            // Read-only here, so the contract gives callers no way to reassign the identity.
            get;
        }

        /// <summary>
        /// Name of the Device Policy.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Version information of the Device Policy
        /// </summary>
        string RowVersion
        {
            // Kept as a string, so callers compare it as text rather than as a number.
            get;
        }
    }
}
