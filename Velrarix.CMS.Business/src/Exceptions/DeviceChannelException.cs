/*
 * DeviceException subtype carrying a caller message; its internal constructor keeps creation in
 * the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class DeviceChannelException : DeviceException
    {
        internal DeviceChannelException(string message)
            : base(message)
        {
        }
    }
}
