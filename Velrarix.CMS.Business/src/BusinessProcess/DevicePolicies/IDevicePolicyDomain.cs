namespace Velrarix.CMS.BusinessProcess.DevicePolicies
{
    using System.Collections.Generic;
    using Velrarix.CMS.BusinessModel.DevicePolicies;

    /// <summary>
    /// Defines the behaviur of the device policy domain
    /// </summary>
    public interface IDevicePolicyDomain
    {
        /// <summary>
        /// Loads the policy.
        /// </summary>
        /// <param name="id">The policy identifier.</param>
        /// <param name="type">the type of device policy.</param>
        /// <returns>The implementation of the device policy interface.</returns>
        IDevicePolicyBusinessModel LoadPolicy(int id, DevicePolicyType type);

        /// <summary>
        /// Deletes the policy.
        /// </summary>
        /// <param name="id">The policy identifier.</param>
        /// <param name="type">The type of device policy.</param>
        void DeletePolicy(int id, DevicePolicyType type);

        /// <summary>
        /// Copies a policy to an instance of the policy. Doesn't copy any assignments to devices/colelctions.
        /// </summary>
        /// <param name="id">Policy Id</param>
        /// <param name="type">Type of business model object to copy.</param>
        /// <returns>The copied policy as a business model</returns>
        IDevicePolicyBusinessModel CopyPolicy(int id, DevicePolicyType type);

        /// <summary>
        /// Assigns a policy to devices.
        /// </summary>
        /// <param name="id">The policy identifier.</param>
        /// <param name="type">The type of device policy.</param>
        /// <param name="deviceIds">The device identifiers.</param>
        void AssignPolicyToDevices(int id, DevicePolicyType type, ICollection<int> deviceIds);

        /// <summary>
        /// Assigns a policy to collections.
        /// </summary>
        /// <param name="id">The policy identifier.</param>
        /// <param name="type">The type of device policy.</param>
        /// <param name="collectionIds">The collection identifiers.</param>
        void AssignPolicyToCollections(int id, DevicePolicyType type, ICollection<int> collectionIds);

        /// <summary>
        /// Assigns a policy to cloud base servers.
        /// </summary>
        /// <param name="id">The policy identifier.</param>
        /// <param name="type">The type of device policy.</param>
        /// <param name="serverIds">The server identifiers.</param>
        void AssignPolicyToCloudBaseServers(int id, DevicePolicyType type, ICollection<int> serverIds);
    }
}
