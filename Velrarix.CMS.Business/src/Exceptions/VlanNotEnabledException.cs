namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Thrown when a VLAN WAN setting is specified but the VLAN capability cannot be enabled on the X-2
    /// </summary>
    public class VlanNotEnabledException : DeviceException
    {
        /// <summary>
        /// Internal, so only this assembly raises it.
        /// </summary>
        internal VlanNotEnabledException(string message)
            : base(message)
        {
        }
    }
}
