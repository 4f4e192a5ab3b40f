/*
 * Plain holder of CTI settings, exposed as public fields rather than properties.
 */
namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientIgsCtiConfiguration
    {
        public string IpAddress;
        public int DeviceType;
        public string DeviceApplicationVersion;
        public bool EnableCti;
    }
}
