using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// What a soft client needs to know about its user for seating: the user's appearances and
    /// language, where the user is seated and last sat at an iTurret, and the browser session
    /// issued for this seating.
    /// </summary>
    public class SeatingConfigurationModel
    {
        public int UserId { get; set; }
        public string LogonName { get; set; }
        public string SigninName { get; set; }
        public CmsApiAuthenticationType? SigninType { get; set; }
        public string DefaultAppearanceAddress { get; set; }
        public string MasterAppearanceAddress { get; set; }
        public int LanguageId { get; set; }
        public bool HasWebRtcGateway { get; set; }
        public bool MultipleStreamsAllowed { get; set; }
        public int? SeatedDeviceId { get; set; }
        public bool UserWasUnSeated { get; set; }
        public int LastSeatedAtTurretId { get; set; }
        public bool IsITurretUnSeated { get; set; }
        public SoftClientHostDeviceInfo DeviceInfo { get; set; }
        public int CmsApiVersion { get; set; }
        public Guid BrowserSessionId { get; set; }

        /// <summary>
        /// True when the user is seated at the iTurret last sat at.
        /// </summary>
        public bool IsSeatedAtITurret()
        {
            return SeatedDeviceId.HasValue && SeatedDeviceId.Value == LastSeatedAtTurretId;
        }

        public bool IsSeatedAtDevice(int deviceId)
        {
            return SeatedDeviceId.HasValue && SeatedDeviceId.Value == deviceId;
        }
    }
}
