/*
 * Builds the settings sent to an iSeries device when a user logs on, passing each key/value pair
 * to the caller's builder delegate. Build runs the user contributor first, then works over the
 * supplied LAN channels, and then adds the user-device settings. Channel numbers 1 to 4 with no
 * entry in the collection get removal settings. Each listed channel is then either removed or
 * given its voice service settings plus the user's priority, ring and talk-rights values, loaded
 * through the factory's user and hoot-talk-rights processes.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using System.Collections.ObjectModel;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    internal class iSeriesLogOnProfile : IContributor
    {
        private BusinessProcessFactory _factory;
        private BusinessModel.Device _device;
        private BusinessModel.User _user;
        /// <summary>
        /// LAN channels for this log-on, supplied by the caller rather than read from the device.
        /// </summary>
        private ReadOnlyCollection<LanDeviceChannel> _channels;

        public iSeriesLogOnProfile(BusinessProcessFactory factory, BusinessModel.Device device, BusinessModel.User user, ReadOnlyCollection<LanDeviceChannel> channels)
        {
            _factory = factory;
            _device = device;
            _user = user;
            _channels = channels;
        }

        /// <summary>
        /// User settings, including the per-channel values, come before the user-device settings.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildUserSettings(builder);
            BuildUserDeviceSettings(builder);
        }

        private void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            new iSeriesUserContributor(_factory, _device, _user).Build(builder);
            BuildUserChannelSettings(builder);
        }

        private void BuildUserChannelSettings(ContributorBuilderDelegate builder)
        {
            // Numbers 1 to 4 are checked against the collection: with channels 1 and 3 present,
            // removal settings go out for channels 2 and 4 before any channel is configured.
            for (int i = 1; i <= 4; i++)
            {
                bool channelFound = false;
                foreach (LanDeviceChannel m in _channels)
                {
                    if (m.ChannelNumber == i)
                    {
                        channelFound = true;
                    }
                }

                if (!channelFound)
                {
                    new RemoveLanChannelContributor(_device, i).Build(builder);
                }
            }

            foreach (LanDeviceChannel m in _channels)
            {
                BusinessModel.VoiceService inService = m.VoiceService;
                RegionVoiceService lanRegionVoiceService = m.RegionVoiceService;
                int channelNo = m.ChannelNumber;
                // The first channel numbered above the device's maximum ends the method, so no
                // channel after it in the collection is configured or removed.
                if (channelNo > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(_device))
                {
                    return;
                }

                // A channel missing either its voice service or its region voice service is
                // removed rather than configured.
                if (lanRegionVoiceService == null || inService == null)
                {
                    new RemoveLanChannelContributor(_device, channelNo).Build(builder);
                }
                else
                {
                    new LanChannelRegionVoiceServiceContributor(_device, inService, lanRegionVoiceService, channelNo).Build(builder);
                    // These records are loaded after the channel's voice service settings have
                    // gone to the builder, so the exception below leaves those settings already
                    // emitted.
                    UserChannel userChannel = _factory.User.LoadUserChannel(_user.Id, channelNo);
                    UserVoiceService userVoiceService = _factory.User.LoadUserVoiceService(_user.Id, inService);

                    //Should not happen
                    if (!userChannel.VoiceServiceID.HasValue || userChannel.VoiceServiceID.Value != inService.Id)
                    {
                        throw new BadLogicException("Unexpected voice service and channel number combination");
                    }

                    //Priority doesn't apply to legacy devices
                    if (_device is ID114 || _device is ID100)
                    {
                        //Priority set on the channel and not the voice
                        SpeakerPriority sp = userChannel.Priority;
                        // Only ID114 and ID100 devices receive PRIORITY_n, and they receive
                        // AUTO_LEV_RED_n only when the speaker priority reports auto level
                        // reduction as active.
                        builder(string.Format("PRIORITY_{0}", channelNo), CommsValueAttribute.GetString(sp.Priority));
                        if (sp.IsAutoLevelReductionActive())
                        {
                            builder(string.Format("AUTO_LEV_RED_{0}", channelNo), CommsValueAttribute.GetString(sp.AutoLevelReduction));
                        }
                    }

                    // 9.3.0 - Only specific voice service types need these configured on the iSeries.
                    // This prevents D700 rejects.
                    if (inService.Mode == eVoiceServiceMode.ARD ||
                        inService.Mode == eVoiceServiceMode.MRD)
                    {
                        builder(string.Format("RING_TIME_{0}", channelNo), CommsValueAttribute.GetString(userVoiceService.RingDuration));
                        // The user's ring volume passes through
                        // ConvertRingVolumeToiSeriesRingVolume before it is written; the other
                        // three ring keys use the stored values.
                        builder(string.Format("RING_VOL_{0}", channelNo), CommsValueAttribute.GetString(UserVoiceService.ConvertRingVolumeToiSeriesRingVolume(userVoiceService.RingVolume)));
                        builder(string.Format("RING_TONE_{0}", channelNo), CommsValueAttribute.GetString(userVoiceService.RingTone));
                        builder(string.Format("ON_SPKR_{0}", channelNo), (OnOffBool)userVoiceService.RDOnSpeaker);
                    }
                    else if (BusinessProcess.VoiceService.IsHootMode(inService.Mode))
                    {
                        if ((_device is ID100) == false)
                        {
                            // Talk rights are queried with the user, the voice service and the
                            // channel's latched state, and the returned string is written
                            // unchanged.
                            string rights = _factory.HootTalkRights.QueryTalkRights(_user.Id, inService, userChannel.Latched);
                            builder(string.Format("TALK_RIGHTS_{0}", channelNo), rights);
                        }
                    }
                }
            }
        }

        private void BuildUserDeviceSettings(ContributorBuilderDelegate builder)
        {
            new iSeriesUserDeviceContributor(_device, _user).Build(builder);
        }
    }
}
