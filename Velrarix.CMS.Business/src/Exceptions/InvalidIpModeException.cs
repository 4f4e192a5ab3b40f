namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Thrown when a IP mode on wan setting>
    /// </summary>
    public class InvalidIpModeException : DeviceException
    {
        /// <summary>
        /// Internal. The caller supplies the message.
        /// </summary>
        internal InvalidIpModeException(string message)
            : base(message)
        {
        }
    }
}
