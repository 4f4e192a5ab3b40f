/*
 * DeviceConnectionException subtype; its internal constructor keeps creation inside this assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class ConnectionPortException : DeviceConnectionException
    {
        internal ConnectionPortException(string message) : base(message) { }
    }
}
