namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// This interface describes the attributes (eg. VLANEnabled, PrimeVLAN and AuxiliaryVLAN) 
    /// and methods of a device that multiplexes multiple ethernet packets
    /// </summary>
    public interface IDeviceVLAN
    {
        /// <summary>
        /// Set the VLAN strategy.
        /// </summary>
        /// <param name="enabled">Whether the VLAN for the device is enabled.</param>
        /// <param name="primaryVLAN">The identity of primary VLAN.</param>
        /// <param name="auxiliaryVLAN">The identity of auxiliary VLAN.</param>
        void SetVLAN(bool enabled, int? primaryVLAN, int? auxiliaryVLAN);

        /// <summary>
        /// Get the flag if the VLAN for the device is enabled.
        /// </summary>
        /// <returns>
        /// Flag for checking if the VLAN is enabled.
        /// </returns>
        bool VLANEnabled { get; }

        /// <summary>
        /// Get the identity of the primary VLAN.
        /// </summary>
        /// <returns>
        /// The identity of the primary VLAN.
        /// </returns>
        int? PrimaryVLAN { get; }

        /// <summary>
        /// Get the identity of the auxiliary VLAN.
        /// </summary>
        /// <returns>
        /// The identity of auxiliary VLAN.
        /// </returns>
        int? AuxiliaryVLAN { get; }
    }
}
