/*
 * DeviceException subtype carrying a caller message; its internal constructor limits creation to
 * the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    public class DeviceNotConfigurableException : DeviceException
    {
        internal DeviceNotConfigurableException(string message)
            : base(message)
        {
        }
    }
}
