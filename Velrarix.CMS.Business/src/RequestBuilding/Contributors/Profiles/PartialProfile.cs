/*
 * Builds a partial profile for a device and an optional user, choosing the branch by device type.
 * iSeries devices get LAN channel modes and labels, a user name and per-channel talk rights. nGen
 * deskstations get region priority, then privacy, muting, call forwarding, hoot and name settings
 * when a user is present. IG330 gets one conference entry per channel group. Settings that are not
 * on the device or user objects are loaded on demand through the factory's business processes
 * while Build runs. Build can throw partway through, after some keys have already gone to the
 * builder.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.User;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;
    using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;

    internal class PartialProfile : IContributor
    {
        /// <summary>
        /// The fields are set once by the constructor. _user may be null, and the user-dependent
        /// branches check for that before dereferencing it.
        /// </summary>
        private BusinessProcessFactory _factory;
        private Device _device;
        private User _user;

        internal PartialProfile(BusinessProcessFactory factory, Device device, User user)
        {
            _factory = factory;
            _device = device;
            _user = user;
        }

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            // The type checks are exclusive and tested in order. An iSeries device never reaches
            // the nGen or IG330 branches, and a device matching none of them sends nothing.
            if (_device is iSeriesDevice)
            {
                this.BuildiSeriesLanChannels(builder);

                // USER_NAME is always sent for iSeries devices. A logged-on user gives the
                // formatted user name, a seatable device with no user gives the NOUSER resource,
                // and any other device gives its unit name.
                if (_user != null)
                {
                    builder("USER_NAME", CommsRequestBuilder.GetUserName_iSeriesDevice(_user.Name));
                    this.BuildiSeriesUserChannels(builder);
                }
                else if (_device is ISeatable)
                {
                    builder("USER_NAME", Resources.NOUSER);
                }
                else
                {
                    builder("USER_NAME", _device.UnitName);
                }
            }
            else if (_device is nGenDeskstationDevice)
            {
                this.BuildNGenRegionSettings(builder);

                if (_user != null)
                {
                    if (_device is IIntercomDevice)
                    {
                        // Only an AutoAnswer value equal to true sends privacy OFF. Anything else
                        // sends ON.
                        builder("UI_PRIVACY_ENABLED", (_user.AutoAnswer == true) ? "OFF" : "ON");
                        builder("UI_MUTE_VOICE_SERVICES", (string)(OnOffBool)_user.MuteHootChannel);

                        this.BuildCallForwardingSettings(builder);

                        // Of the intercom devices, only ID712 also gets the hoot channel settings.
                        if (_device is ID712)
                        {
                            this.BuildIntercomHootChannel(builder);
                        }
                    }
                    else if (_device is Turret)
                    {
                        // Turrets get the same AutoAnswer inversion, but under a different key.
                        builder("UI_INTERCOM_PRIVACY",
                           (_user.AutoAnswer == true) ? "OFF" : "ON");
                    }

                    // Every nGen device with a user gets UI_USER_NAME, after its type-specific
                    // keys.
                    this.BuildNGenUserSettings(builder);
                }
            }
            else if (_device is IG330)
            {
                this.BuildIG330PartialProfile(builder);
            }
        }

        /// <summary>
        /// Channels numbered above the device's limit are skipped and send no key. An unassigned
        /// channel (SubVoiceServiceId 0), or one missing its voice service or region voice service,
        /// is sent as OFF. Every other channel is configured, through the IG124 rules when the
        /// device is an IG124.
        /// </summary>
        private void BuildiSeriesLanChannels(ContributorBuilderDelegate builder)
        {
            if (_device is IAudioCapable)
            {
                foreach (var channel in ((IAudioCapable)_device).LanChannels)
                {
                    if (channel.ChannelNumber > BusinessProcess.Device.GetMaxChannelsAllowedForDevice(_device))
                        continue;

                    if (channel.SubVoiceServiceId == 0)
                    {
                        builder(string.Format("CONF_MODE_{0}", channel.ChannelNumber), "OFF");
                        continue;
                    }

                    var vs = channel.VoiceService;
                    var rvs = channel.RegionVoiceService;

                    if (rvs == null || vs == null)
                    {
                        builder(string.Format("CONF_MODE_{0}", channel.ChannelNumber), "OFF");
                        continue;
                    }

                    if (_device is IG124)
                    {
                        BuildIG124LanChannelSettings(builder, vs, rvs, _device as IG124, channel);
                    }
                    else
                    {
                        BuildiSeriesLanChannelSettings(builder, vs, rvs, channel);
                    }
                }
            }
        }

        /// <summary>
        /// With LAN mixing on, every channel is configured. Otherwise a channel is configured only
        /// if some WAN channel's LanChannelNumber matches it. For example, WAN channels linked to
        /// LAN 1 and 2 leave LAN 3 sent as OFF.
        /// </summary>
        private void BuildIG124LanChannelSettings(ContributorBuilderDelegate builder, VoiceService voiceService, RegionVoiceService rvs, IG124 iG124Device, LanDeviceChannel lanChannel)
        {
            if (iG124Device.IsLanMixing)
            {
                BuildiSeriesLanChannelSettings(builder, voiceService, rvs, lanChannel);
                return;
            }
            bool lanChannelIsInUse = false;
            foreach (var connectedWanChannel in iG124Device.WanChannels)
            {
                if (connectedWanChannel.LanChannelNumber == lanChannel.ChannelNumber)
                {
                    lanChannelIsInUse = true;
                    break;
                }
            }
            if (lanChannelIsInUse)
            {
                BuildiSeriesLanChannelSettings(builder, voiceService, rvs, lanChannel);
            }
            else
            {
                builder(string.Format("CONF_MODE_{0}", lanChannel.ChannelNumber), "OFF");
            }
        }

        private void BuildiSeriesLanChannelSettings(ContributorBuilderDelegate builder, VoiceService voiceService, RegionVoiceService rvs, LanDeviceChannel lanChannel)
        {
            // Any non-empty multicast address enables the channel with the voice service's mode.
            // No IPv6 check is made on this path.
            if (rvs.MulticastAddress.Length > 0)
            {
                builder(string.Format("CONF_MODE_{0}", lanChannel.ChannelNumber), CommsValueAttribute.GetString(voiceService.Mode));
            }
            else
            {
                builder(string.Format("CONF_MODE_{0}", lanChannel.ChannelNumber), "OFF");
            }

            builder(string.Format("CHANNEL_LABEL_{0}", lanChannel.ChannelNumber),
                rvs.Mnemonic.Length > 0 ? rvs.Mnemonic : voiceService.DefaultMnemonic);
        }

        /// <summary>
        /// Walks the same LAN channels to send talk rights for the logged-on user. Unassigned
        /// channels and channels without a voice service are skipped.
        /// </summary>
        private void BuildiSeriesUserChannels(ContributorBuilderDelegate builder)
        {
            if (_device is IAudioCapable)
            {
                foreach (var channel in ((IAudioCapable)_device).LanChannels)
                {
                    if (channel.SubVoiceServiceId == 0)
                        continue;

                    var vs = channel.VoiceService;
                    if (vs == null)
                        continue;

                    var userChannel = _factory.User.LoadUserChannel(_user.Id, channel.ChannelNumber);
                    _factory.User.LoadUserVoiceService(_user.Id, vs);

                    // The user's channel must point at the same voice service as the device
                    // channel. A null or different id throws BadLogicException, which aborts the
                    // rest of Build.
                    if (userChannel.VoiceServiceID == null || userChannel.VoiceServiceID != vs.Id)
                    {
                        throw new Common.Exceptions.BadLogicException("Unexpected voice service and channel number combination");
                    }

                    // Talk rights are sent only for hoot-mode voice services, and never for ID100
                    // devices. The query uses the user channel's latched state.
                    if (BusinessProcess.VoiceService.IsHootMode(vs.Mode) && !(_device is ID100))
                    {
                        string hootTalkRights = _factory.HootTalkRights.QueryTalkRights(_user.Id, vs, userChannel.Latched);
                        builder(string.Format("TALK_RIGHTS_{0}", userChannel.ChannelNumber), hootTalkRights);
                    }
                }
            }
        }

        private void BuildIntercomHootChannel(ContributorBuilderDelegate builder)
        {
            // The intercom hoot channel comes from the voice service id on the user's channel 1,
            // and that id may be null.
            UserChannel userChannel1 = _factory.User.LoadUserChannel(_user.Id, 1);

            var intercomHootContrib = new IntercomHootChannelContributor(_factory, userChannel1.VoiceServiceID);
            intercomHootContrib.Build(builder);
        }

        private void BuildCallForwardingSettings(ContributorBuilderDelegate builder)
        {
            var callForwardContrib = new IntercomCallForwardingContributer(_factory, _user.IntercomCallForwardingUserID, _user.IntercomCallForwardingMode);
            callForwardContrib.Build(builder);
        }

        /// <summary>
        /// When the device has no region, UI_P2P_HAS_PRIORITY defaults to ON. Otherwise the
        /// region's P2PPriority is sent through OnOffBool.
        /// </summary>
        private void BuildNGenRegionSettings(ContributorBuilderDelegate builder)
        {
            if (_device.RegionId.HasValue)
            {
                var region = _factory.Region.LoadRegion(_device.RegionId.Value);
                builder("UI_P2P_HAS_PRIORITY", (string)(OnOffBool)region.P2PPriority);
            }
            else
            {
                builder("UI_P2P_HAS_PRIORITY", "ON");
            }
        }

        private void BuildNGenUserSettings(ContributorBuilderDelegate builder)
        {
            builder("UI_USER_NAME", _user.Name);
        }

        /// <summary>
        /// Each channel group makes its own PW_CONFERENCE call carrying an ID element and a
        /// GROUP_LABEL_ element. For example, group 2 gives
        /// "&lt;ID&gt;2&lt;/ID&gt;&lt;GROUP_LABEL_&gt;label&lt;/GROUP_LABEL_&gt;", with the label
        /// passed through StringAdjustedForXML first. A device with no groups sends no
        /// PW_CONFERENCE key.
        /// </summary>
        private void BuildIG330PartialProfile(ContributorBuilderDelegate builder)
        {
            var conferenceChannel = new StringBuilder();

            var groups = _factory.Device.ListDeviceChannelGroupByDevice(_device.Id);
            foreach (var group in groups)
            {
                var groupLabel = DeviceChannelGroupContributor.GetGroupLabelCommsValue(_factory, group);

                conferenceChannel.AppendFormat("<{0}>{1}</{0}>", "ID", group.GroupNumber);
                conferenceChannel.AppendFormat("<{0}>{1}</{0}>", "GROUP_LABEL_", CommsHelper.StringAdjustedForXML(groupLabel));
                builder("PW_CONFERENCE", conferenceChannel.ToString());
                // Resetting the length means each call carries one group only, not the groups
                // accumulated so far.
                conferenceChannel.Length = 0;
            }
        }
    }
}
