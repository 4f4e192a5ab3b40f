/*
 * DeviceException subtype with a caller message; its internal constructor keeps creation in the
 * assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class FailedToCreateDeviceException : DeviceException
    {
        internal FailedToCreateDeviceException(string message)
            : base(message)
        {
        }
    }
}
