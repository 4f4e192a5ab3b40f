using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Reads a device type held as a plain value, such as the Type column of a grid row, and
    /// narrows a loaded device to the kind a data entry control handles.
    /// </summary>
    public static class DeviceTypeConversion
    {
        /// <summary>
        /// Null (or a database null) gives null; any other value is read as the number of a
        /// DeviceType.
        /// </summary>
        public static DeviceType? ObjectToDeviceType(this object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }

            return (DeviceType)Convert.ToInt32(value);
        }

        /// <summary>
        /// Returns the device as T; a device of any other kind (or none) is a logic error and
        /// throws BadLogicException with the given message.
        /// </summary>
        public static T ConvertTo<T>(this Device device, string errorMessage) where T : Device
        {
            T converted = device as T;
            if (converted == null)
            {
                throw new BadLogicException(errorMessage);
            }

            return converted;
        }
    }
}
