/*
 * Decides whether a device's LAN channel may be changed. A channel is locked only when the
 * administrator lacks full write access to the device connections content and the channel is
 * configured as a connection source. The number-based overload turns a channel number into a
 * channel object and then defers to the channel-based overload.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Devices
{
    public class ChannelsContentHelper :
        DevicesContentHelper
    {
        public ChannelsContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState) : base(theContentControl, theViewState)
        {
        }

        internal static bool AreChannelsRestricted()
        {
            return !CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess,
                          CMSAccessControl.GetAccessForContent(ContentUrl.DeviceConnections));
        }

        internal static bool CanModifyRestrictedLanChannel(Device device, int channelNumber)
        {
            if (!(device is IAudioCapable))
            {
                throw new BadLogicException("Can only determine LAN channel restrictions for IAudioCapable devices.");
            }
            // A channel number above the device's maximum allowed channel count has no entry to
            // check, so it counts as modifiable without consulting the restrictions.
            if (channelNumber > Velrarix.CMS.BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device))
            {
                return true;
            }
            // Channel numbers start at 1 and LanChannels indexes from 0, so channel 1 reads
            // LanChannels[0] and channel 4 reads LanChannels[3].
            var index = channelNumber - 1;
            return ChannelsContentHelper.CanModifyRestrictedLanChannel(device, (device as IAudioCapable).LanChannels[index]);
        }

        internal static bool CanModifyRestrictedLanChannel(Device device, LanDeviceChannel channel)
        {
            // The connection-source lookup runs only when channels are restricted, because &&
            // short-circuits. Both conditions must hold for the channel to be locked.
            if (AreChannelsRestricted() && Velrarix.CMS.BusinessProcess.Device.IsChannelConfiguredAsConnectionSource(device as I_iSeriesGatewayCapable, channel))
            {
                return false;
            }
            return true;
        }
    }
}
