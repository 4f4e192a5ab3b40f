namespace Velrarix.CMS.BusinessProcess.NetworkServices
{
    using System.Collections.Generic;
    using NetworkServicesModel = Velrarix.CMS.BusinessModel.NetworkServices;

    /// <summary>
    /// Defines the behaviour of a network service domain.
    /// </summary>
    public interface INetworkServiceDomain
    {
        /// <summary>
        /// Assigns the backup network service address to cloud base collections.
        /// </summary>
        /// <param name="networkServiceType">Type of the network service.</param>
        /// <param name="addressId">The address identifier.</param>
        /// <param name="collectionIds">The collection identifiers.</param>
        void AssignBackupNetworkServiceAddressToCloudBaseCollections(NetworkServicesModel.NetworkServiceType networkServiceType, int addressId, ICollection<int> collectionIds);

        /// <summary>
        /// Assigns the backup network service address to devices.
        /// </summary>
        /// <param name="networkServiceType">Type of the network service.</param>
        /// <param name="addressID">The address identifier.</param>
        /// <param name="deviceIds">The device identifiers.</param>
        void AssignBackupNetworkServiceAddressToDevices(NetworkServicesModel.NetworkServiceType networkServiceType, int addressID, ICollection<int> deviceIds);

        /// <summary>
        /// Assigns the network service address to cloud base collections.
        /// </summary>
        /// <param name="networkServiceType">Type of the network service.</param>
        /// <param name="addressId">The address identifier.</param>
        /// <param name="collectionIds">The collection identifiers.</param>
        void AssignNetworkServiceAddressToCloudBaseCollections(NetworkServicesModel.NetworkServiceType networkServiceType, int addressId, ICollection<int> collectionIds);

        /// <summary>
        /// Assigns the network service address to devices.
        /// </summary>
        /// <param name="networkServiceType">Type of the network service.</param>
        /// <param name="addressID">The address identifier.</param>
        /// <param name="deviceIds">The device identifiers.</param>
        void AssignNetworkServiceAddressToDevices(NetworkServicesModel.NetworkServiceType networkServiceType, int addressID, ICollection<int> deviceIds);

        /// <summary>
        /// Deletes the name of the network service.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="type">The type.</param>
        void DeleteNetworkService(int id, NetworkServicesModel.NetworkServiceType type);

        /// <summary>
        /// Loads the name of the network service.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="type">The type.</param>
        /// <returns>The network service</returns>
        NetworkServicesModel.INetworkServiceBusinessModel LoadNetworkService(int id, NetworkServicesModel.NetworkServiceType type);
    }
}
