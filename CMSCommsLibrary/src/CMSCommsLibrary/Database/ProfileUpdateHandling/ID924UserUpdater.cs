/*
 * Matches this profile updater to the IP924DCECU device type only, because SupportsDeviceType
 * returns true for that one type and false for every other.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Interface;


namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class ID924UserUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType(DeviceType deviceType)
        {
            return deviceType == DeviceType.IP924DCECU;
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
        }
    }
}
