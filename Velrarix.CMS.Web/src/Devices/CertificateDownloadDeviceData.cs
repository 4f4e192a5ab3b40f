/*
 * Carries a device's id, type, site, firmware version and IPv6 address as one serializable value
 * whose identity, for equality and hashing, is the device id alone.
 */
using Velrarix.CMS.BusinessModel;
using System.Net;
using System;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Flavored deviceId, needed for certificate download differentiation
    /// </summary>
    [Serializable]
    public class CertificateDownloadDeviceData
    {
        /// <summary>
        /// The -1 and empty defaults are replaced by the constructor, which assigns every field
        /// from its arguments.
        /// </summary>
        public int DeviceId = -1;
        public DeviceType DeviceType;
        public int SiteId = -1;
        public string FirmwareVersion = string.Empty;
        public IPAddress IP6Address;

        public CertificateDownloadDeviceData(
            int deviceId,
            DeviceType deviceType,
            int siteId,
            string firmwareVersion,
            IPAddress ip6Address)
        {
            DeviceId = deviceId;
            DeviceType = deviceType;
            SiteId = siteId;
            FirmwareVersion = firmwareVersion;
            IP6Address = ip6Address;
        }

        /// <summary>
        /// Hashing on DeviceId alone matches Equals, so hashed collections treat same-id devices as
        /// one entry.
        /// </summary>
        public override int GetHashCode()
        {
            return DeviceId.GetHashCode();
        }

        /// <summary>
        /// Instances with DeviceId 7 are equal even if SiteId or firmware differ; other types,
        /// including null, fall to base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            CertificateDownloadDeviceData device = obj as CertificateDownloadDeviceData;
            if (device != null)
            {
                return DeviceId == device.DeviceId;
            }
            return base.Equals(obj);
        }
    }
}
