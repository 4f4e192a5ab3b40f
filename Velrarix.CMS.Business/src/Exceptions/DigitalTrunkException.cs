namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Generic exception for digital trunk problems
    /// </summary>
    public class DigitalTrunkException : DeviceException
    {
        /// <summary>
        /// Internal, so only this assembly raises it.
        /// </summary>
        internal DigitalTrunkException(string message)
            : base(message)
        {
        }
    }
}
