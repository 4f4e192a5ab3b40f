/*
 * Signals a device that is already seated on, with a fixed localised message and no inner
 * exception.
 */
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DeviceAlreadySeatedOnException : DataAccessException
    {
        public DeviceAlreadySeatedOnException() : base(Resources.DeviceAlreadySeatedOnException) { }
    }
}
