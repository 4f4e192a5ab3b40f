/*
 * Concrete DeviceException that is also the base of AddressConflictException and
 * ConnectionPortException.
 */
namespace Velrarix.CMS.Exceptions
{
    public class DeviceConnectionException : DeviceException
    {
        internal DeviceConnectionException(string message)
            : base(message)
        {
        }
    }
}
