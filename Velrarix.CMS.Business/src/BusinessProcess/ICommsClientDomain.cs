namespace Velrarix.CMS.BusinessProcess
{
    using System.Collections.Generic;
    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Interface ICommsClientDomain
    /// </summary>
    public interface ICommsClientDomain
    {
        /// <summary>
        /// Loads the comms client with the specified ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        /// <returns>The CommsClient type</returns>
        ICommsClient LoadByID(int id);

        /// <summary>
        /// Loads the comms client with the specified ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        /// <param name="loadDeleted">if set to <c>true</c> [load deleted].</param>
        /// <returns>
        /// The CommsClient type
        /// </returns>
        ICommsClient LoadByID(int id, bool loadDeleted);

        /// <summary>
        /// Loads the comms client with the specified mac address.
        /// </summary>
        /// <param name="macAddress">The mac address.</param>
        /// <returns>The CommsClient type</returns>
        ICommsClient LoadByMacAddress(string macAddress);

        /// <summary>
        /// Loads the comms client with the specified mac address.
        /// </summary>
        /// <param name="macAddress">The mac address.</param>
        /// <param name="loadDeleted">if set to <c>true</c> [load deleted].</param>
        /// <returns>The CommsClient type</returns>
        ICommsClient LoadByMacAddress(string macAddress, bool loadDeleted);

        /// <summary>
        /// Synchronises the comms client device.
        /// </summary>
        /// <param name="commsClient">The comms client.</param>
        void SynchroniseCommsClient(ICommsClient commsClient);

        /// <summary>
        /// LogonThinCommsClient the specified comms client.
        /// </summary>
        /// <param name="commsClient">The comms client.</param>
        void LogonThinCommsClient(ICommsClient commsClient);

        /// <summary>
        /// Toggles the devices []
        /// </summary>
        /// <param name="connectableStatus">The connectable status.</param>
        /// <param name="deviceData">The commsclient IDs</param>
        void ToggleOutOfService(DeviceConnectable connectableStatus, IEnumerable<int[]> deviceData);

        /// <summary>
        /// Updates this instance.
        /// </summary>
        void Update();
    }
}
