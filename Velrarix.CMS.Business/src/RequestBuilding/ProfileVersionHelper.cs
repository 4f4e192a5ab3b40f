/*
 * Maps a device's type to the profile version number used for it, choosing between a current and a
 * legacy version for ID712 according to firmware.
 */
using Velrarix.CMS.BusinessModel;

using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding
{
    class ProfileVersionHelper
    {
        const int kTurretProfileVersion = 27;
        const int kID712ProfileVersion = 5;
        const int kID712ProfileVersion_Legacy = 2;
        const int kSE708ProfileVersion = 5;
        const int kID704ProfileVersion = 1;
        
        public static int GetProfileVersion(DeviceDetails deviceDetails)
        {
            int profileVersion = 0;

            // ID808, IDUCX and ICB share turret version 27; SE708 gets 5 and ID704 gets 1.
            switch(deviceDetails.DeviceType)
            {
                case DeviceType.ID808:
                case DeviceType.IDUCX:
                case DeviceType.ICB:
                    {
                        profileVersion = kTurretProfileVersion;
                    }
                    break;
                case DeviceType.ID712:
                    {
                        // ID712 firmware accepted by CanSendLatestID712ProfileVersion gets version
                        // 5; any other ID712 firmware gets the legacy version 2.
                        if(Velrarix.CMS.BusinessProcess.FirmwareCompatability.CanSendLatestID712ProfileVersion(deviceDetails.FirmwareVersion))
                        {
                            profileVersion = kID712ProfileVersion;
                        }
                        else
                        {
                            profileVersion = kID712ProfileVersion_Legacy;
                        }
                    }
                    break;
                case DeviceType.SE708:
                    {
                        profileVersion = kSE708ProfileVersion;
                    }
                    break;
                case DeviceType.ID704:
                    {
                        profileVersion = kID704ProfileVersion;
                    }
                    break;
                // Any unlisted device type throws BadLogicException instead of returning the
                // initial 0, so callers receive a version only for the six listed types.
                default:
                    throw new BadLogicException("Failed to get profile version");
            }

            return profileVersion;
        }
    }
}
