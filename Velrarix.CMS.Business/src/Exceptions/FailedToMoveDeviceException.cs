/*
 * DeviceException subtype carrying a caller message; its internal constructor limits creation to
 * the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class FailedToMoveDeviceException : DeviceException
    {
        internal FailedToMoveDeviceException(string message) : base(message)
        {}            
    }
}
