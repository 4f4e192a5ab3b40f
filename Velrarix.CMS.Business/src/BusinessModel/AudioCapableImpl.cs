using System;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Shared audio (LAN) behaviour of the iSeries devices and gateways: the device's LAN channels,
    /// asked for from a listener on first use, and IGMP querying. Setting changes are raised as
    /// AudioUpdate so the owning device can forward them as its own updates.
    /// </summary>
    internal class AudioCapableImpl
    {
        private const int _lanChannelCount = 4;

        private readonly Device _device;
        private readonly DeviceDataSet.DeviceRow _deviceData;
        private ReadOnlyCollection<LanDeviceChannel> _lanChannels;

        /// <summary>
        /// LAN 'channels' of an audio capable device: channels 1 to 4.
        /// </summary>
        internal static int LanChannelCount { get { return _lanChannelCount; } }

        internal AudioCapableImpl(Device device, DeviceDataSet.DeviceRow deviceData)
        {
            _device = device;
            _deviceData = deviceData;
        }

        /// <summary>
        /// Loaded through AccessLanChannels on first read and cached after that; empty when no
        /// listener supplies them.
        /// </summary>
        internal ReadOnlyCollection<LanDeviceChannel> LanChannels
        {
            get
            {
                if (_lanChannels == null)
                {
                    LanDeviceChannelsEventArgs e = new LanDeviceChannelsEventArgs(_device.Id);
                    AccessLanChannels?.Invoke(_device, e);
                    _lanChannels = e.LanChannels.AsReadOnly();
                }
                return _lanChannels;
            }
        }

        /// <summary>
        /// Whether the device acts as IGMP querier on its LAN. A change is sent as IGMP_QUERYING.
        /// </summary>
        [CommsElement("IGMP_QUERYING")]
        internal bool IgmpQueryEnabled
        {
            get { return !_deviceData.IsIGMPNull() && _deviceData.IGMP; }
            set
            {
                if (value != IgmpQueryEnabled)
                {
                    _deviceData.IGMP = value;
                    OnAudioUpdate("IGMP_QUERYING", (OnOffBool)value);
                }
            }
        }

        internal event EventHandler<AudioUpdateEventArgs> AudioUpdate;

        internal event EventHandler<LanDeviceChannelsEventArgs> AccessLanChannels;

        private void OnAudioUpdate(string tag, string value)
        {
            AudioUpdate?.Invoke(this, new AudioUpdateEventArgs(tag, value));
        }
    }
}
