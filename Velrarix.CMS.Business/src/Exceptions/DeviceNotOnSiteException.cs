/*
 * Parameterless DeviceException with a fixed localised message; its internal constructor keeps
 * creation in the assembly.
 */
namespace Velrarix.CMS.Exceptions
{
    using Velrarix.CMS.Business.Properties;

    public class DeviceNotOnSiteException : DeviceException
    {
        internal DeviceNotOnSiteException()
            : base(Resources.DeviceNotOnSite)
        {
        }
    }
}
