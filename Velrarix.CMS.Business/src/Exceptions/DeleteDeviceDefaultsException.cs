/*
 * Direct VelrarixException, not a DeviceException, so handlers for device exceptions miss it; its
 * constructor is internal.
 */
namespace Velrarix.CMS.Exceptions
{
    using Velrarix.CMS.Common.Exceptions;

    public class DeleteDeviceDefaultsException : VelrarixException
    {
        internal DeleteDeviceDefaultsException(string msg)
            : base(msg)
        {
        }
    }
}
