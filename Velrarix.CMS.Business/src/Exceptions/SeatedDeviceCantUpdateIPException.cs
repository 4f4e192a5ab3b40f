/*
 * DeviceException with a fixed localised message; its constructor is public, so other assemblies
 * can throw it.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class SeatedDeviceCantUpdateIPException : DeviceException
    {
        public SeatedDeviceCantUpdateIPException()
            :base(Resources.SeatedDeviceCantUpdateIP)
        {
        }
    }
}
