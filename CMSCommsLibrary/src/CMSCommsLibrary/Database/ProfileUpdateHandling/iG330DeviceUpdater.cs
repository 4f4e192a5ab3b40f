/*
 * Applies the offline state and unit name reported by an IG330S device to its stored record. Each
 * element is read with a found flag, and when either is present UpdateDevice runs a delegate that
 * sets only the values that were found, so a missing element leaves its stored field unchanged.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class iG330DeviceUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType( DeviceType deviceType )
        {
            return ( deviceType == DeviceType.VelrarixIG330S );
        }

        public override void ProcessUpdate( InboundCommsMessage message )
        {
            bool systemOffline = false;
            bool systemOfflineFound = ExtractProfileElementValue( message, "SYSTEM_OFFLINE", ref systemOffline );

            // The empty default is never written unless UNIT_NAME is found.
            string zUnitName = "";
            bool zbUnitNameFound = ExtractProfileElementValue( message, "UNIT_NAME", ref zUnitName );

            if ( systemOfflineFound || zbUnitNameFound )
            {
                LogDeviceSettingsChanged( message, "iG330DeviceUpdater" );

                UpdateDeviceDelegate updateDeviceDelegate =
                    device =>
                    {
                        if ( systemOfflineFound )
                        {
                            device.Offline = systemOffline;
                        }

                        if (zbUnitNameFound)
                        {
                            device.UnitName = zUnitName;
                        }
                    };

                UpdateDevice( message, updateDeviceDelegate );
            }
        }
    }
}
