/*
 * DeviceConnectionException subtype whose message is always the DeviceConnectionPublicPortInUse
 * resource.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class PublicAddressPortException : DeviceConnectionException
    {
        public PublicAddressPortException() : base(Resources.DeviceConnectionPublicPortInUse)
        {
        }
    }
}
