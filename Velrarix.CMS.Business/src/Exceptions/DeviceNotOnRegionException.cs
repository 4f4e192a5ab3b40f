/*
 * Parameterless DeviceException with a fixed localised message; only this assembly can construct
 * it.
 */
namespace Velrarix.CMS.Exceptions
{
    using Velrarix.CMS.Business.Properties;

    public class DeviceNotOnRegionException : DeviceException
    {
        internal DeviceNotOnRegionException()
            : base(Resources.DeviceNotOnRegion)
        {
        }
    }
}
