namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// thrown when the device has no default route and requires a gateway.
    /// </summary>
    public class DefaultGatewayRequiredException : DeviceException
    {
        /// <summary>
        /// Internal, so only this assembly raises it.
        /// </summary>
        internal DefaultGatewayRequiredException(string message)
            : base(message)
        {
        }
    }
}
