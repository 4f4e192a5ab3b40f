namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Generic exception for device redundacy problems
    /// </summary>
    public class DeviceRedundancyException : DeviceException
    {
        /// <summary>
        /// Internal, so only this assembly raises it.
        /// </summary>
        internal DeviceRedundancyException(string message)
            : base(message)
        {
        }
    }
}
