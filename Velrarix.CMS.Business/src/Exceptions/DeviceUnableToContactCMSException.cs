/*
 * Parameterless DeviceException whose message is a fixed localised resource string; only this
 * assembly can construct it.
 */
namespace Velrarix.CMS.Exceptions
{
    using Velrarix.CMS.Business.Properties;

    public class DeviceUnableToContactCMSException : DeviceException
    {
        internal DeviceUnableToContactCMSException()
            : base(Resources.DeviceUnableToContactCMS)
        {
        }
    }
}
