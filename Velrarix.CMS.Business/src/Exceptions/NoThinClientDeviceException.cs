/*
 * DeviceException subtype carrying a caller message; its internal constructor limits creation to
 * the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class NoThinClientDeviceException : DeviceException
    {
        internal NoThinClientDeviceException(string message)
            : base(message)
        {
        }
    }
}
