/*
 * Sends the settings for one LAN channel as name/value pairs through the builder delegate, with
 * the channel number appended to each setting name. The first class sends mode, multicast address,
 * muting mode, label, port and target delay for a region voice service. The second class turns a
 * channel off, but only when its number is within the device's channel limit.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;

    internal class LanChannelRegionVoiceServiceContributor : IContributor
    {
        private readonly Device _device;
        private readonly VoiceService _voiceService;
        private readonly RegionVoiceService _rvs;
        private readonly int _channelNo;

        public LanChannelRegionVoiceServiceContributor(Device device, VoiceService voiceService, RegionVoiceService rvs, int channelNo)
        {
            _device = device;
            _voiceService = voiceService;
            _rvs = rvs;
            _channelNo = channelNo;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // Only a non-empty address that IsIP6Address rejects enables the channel. An empty or
            // IPv6 address takes the else branch and sends mode Off, but the label, port and delay
            // below are still sent.
            if (_rvs.MulticastAddress.Length > 0 && !_rvs.MulticastAddress.IsIP6Address())
            {
                builder(string.Format("CONF_MODE_{0}", _channelNo), CommsValueAttribute.GetString(_voiceService.Mode));
                builder(string.Format("CONF_IP_ADDRESS{0}", _channelNo), _rvs.MulticastAddress);

                // Only these two device types get a muting mode key. Other devices get mode and
                // address only.
                if (_device is ID101 || _device is ID114)
                {
                    string muteMode = "";
                    // The region's muting mode is translated only for modes ARD and MRD. Any other
                    // voice service mode forces the muting value to Off.
                    if (_voiceService.Mode == eVoiceServiceMode.ARD || _voiceService.Mode == eVoiceServiceMode.MRD)
                    {
                        muteMode = RegionVoiceService.GetCommsValueForGlobalMutingMode(_rvs.MutingMode);
                    }
                    else
                    {
                        muteMode = CommsValueAttribute.GetString(VoiceServiceMutingMode.Off);
                    }
                    builder(string.Format("MUTING_MODE_{0}", _channelNo), muteMode);
                }
            }
            else
            {
                builder(string.Format("CONF_MODE_{0}", _channelNo), CommsValueAttribute.GetString(eVoiceServiceMode.Off));
            }

            // An empty region mnemonic falls back to the voice service default. For example,
            // channel 3 with an empty mnemonic sends CHANNEL_LABEL_3 with the default mnemonic.
            builder(string.Format("CHANNEL_LABEL_{0}", _channelNo), _rvs.Mnemonic.Length > 0 ? _rvs.Mnemonic : _voiceService.DefaultMnemonic);
            builder(string.Format("CONF_PORT_{0}", _channelNo), _rvs.Port.ToString());
            builder(string.Format("TARGET_DELAY_{0}", _channelNo), _rvs.TargetDelay.ToString());
        }
    }

    internal class RemoveLanChannelContributor : IContributor
    {
        private readonly Device _device;
        private readonly int _channelNo;

        public RemoveLanChannelContributor(Device device, int channelNo)
        {
            _device = device;
            _channelNo = channelNo;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            //don't send out commands for channel numbers greater than supported by this device
            if (_channelNo > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(_device))
            {
                return;
            }

            // Only the mode key is sent for a removed channel. No label, port or delay keys
            // follow.
            builder(string.Format("CONF_MODE_{0}", _channelNo), "OFF");
        }
    }
}
