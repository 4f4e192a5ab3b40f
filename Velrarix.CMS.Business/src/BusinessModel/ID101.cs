/*
 * Represents an iSeries deskstation device that has both LAN audio channels and WAN gateway
 * channels, backed by typed dataset rows. Audio, gateway and deskstation behaviour is handed to
 * helper objects, and their events are wired to this device's handlers. The seated user and that
 * user's device settings are loaded lazily and cached, and changing the user clears the cached
 * settings. A WAN request goes through ConfigureWanChannel, which first picks a LAN source channel
 * and then finds a WAN channel that fits the current gateway mode. If none fits, the channels may
 * first be moved between hub, mesh and point-to-point layouts.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.Properties;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.BusinessModel
{
    public class ID101 : iSeriesDevice,
                         IAudioCapable,
                         I_iSeriesGatewayCapable,
                         IGatewayCapable,
                         Velrarix.CMS.BusinessModel.UserDevicePreferences.ISpeakerProvider,
                         Velrarix.CMS.BusinessModel.UserDevicePreferences.ISpeakerPreferences,
                         Velrarix.CMS.BusinessModel.UserDevicePreferences.IMicrophoneProvider,
                         Velrarix.CMS.BusinessModel.UserDevicePreferences.IMicrophonePreferences,
                         ISeatable,
                         IDeskstationDevice,
                         Velrarix.CMS.BusinessModel.UserDevicePreferences.IHandsetProvider, 
                         Velrarix.CMS.BusinessModel.UserDevicePreferences.IHandsetPreferences
    {
        /// <summary>
        /// Sets up only the base device. The deskstation rows and the helper objects stay null, so
        /// the members that read them (handset, channel and gateway properties) need an instance
        /// built with the full constructor.
        /// </summary>
        internal ID101(DeviceDataSet.DeviceRow deviceData)
            : base(deviceData)
        {
        }

        /// <summary>
        /// Stores the two deskstation rows and builds the audio, gateway and deskstation helpers.
        /// It subscribes this device's handlers to the helpers' events so that updates the helpers
        /// raise go through the device.
        /// </summary>
        internal ID101(DeviceDataSet.DeviceRow deviceData,
                       DeviceDataSet.DeviceCommsRow deviceCommsData,
                       DeviceDataSet.GatewayDeviceRow gatewayDeviceData,
                       DeviceDataSet.WANChannelDataTable wanChannelData,
                       DeviceDataSet.DeskstationDeviceRow desktopDeviceData,
                       DeviceDataSet.iSeriesDeskstationDeviceRow iSeriesDesktopDeviceData)
            : base(deviceData, deviceCommsData)
        {
            _desktopDeviceData = desktopDeviceData;
            _iSeriesDesktopDeviceData = iSeriesDesktopDeviceData;
            _audioCapableImpl = new AudioCapableImpl(this, deviceData);
            _audioCapableImpl.AudioUpdate += AudioUpdateEventHandler;
            _audioCapableImpl.AccessLanChannels += AccessLanChannelsHandler;
            _gatewayCapableImpl = new iSeriesGatewayCapableImpl(this, gatewayDeviceData, wanChannelData);
            _gatewayCapableImpl.GatewayUpdate += GatewayUpdateEventHandler;
            _gatewayCapableImpl.AccessWanLink += WanLinkAccessEventHandler;
            _gatewayCapableImpl.SwitchOffGatewayUpdate += SwitchOffGatewayHandler;
            _gatewayCapableImpl.MediaPolicyUpdate += OnGatewayMediaPolicyUpdate;
            _deskstationDeviceImpl = new DeskstationDeviceImpl(desktopDeviceData);
        }

        /// <summary>
        /// Returns the rv value held by the deskstation row, without copying it.
        /// </summary>
        public byte[] DeskStationDeviceRowVersion
        {
            get { return _desktopDeviceData.rv; }
        }

        public byte[] iSeriesDeskStationDeviceRowVersion
        {
            get { return _iSeriesDesktopDeviceData.rv; }
        }
        
        /// <summary>
        /// Goes through the UserDeviceSettings property, so it throws BadLogicException when no
        /// user is seated.
        /// </summary>
        public string UserDeviceRowVersion
        {
            get { return UserDeviceSettings.RowVersion; }
        }

        /// <summary>
        /// Static forwards of the helper classes' channel counts, readable without an instance.
        /// </summary>
        public static int LanChannelCount
        {
            get { return AudioCapableImpl.LanChannelCount; }
        }

        public static int WanChannelCount
        {
            get { return iSeriesGatewayCapableImpl.WanChannelCount; }
        }

        /// <summary>
        /// Throws BadLogicException when no user is seated. On first use it loads the settings
        /// through OnAccessUserDeviceSettings and caches them until SeatedUser is assigned. If
        /// loading still yields null it throws rather than returning null.
        /// </summary>
        private UserDeviceSettings UserDeviceSettings
        {
            get
            {
                if (SeatedUser == null)
                    throw new BadLogicException("Need a seated user to get user device settings");

                if (_userDeviceSettings == null)
                    _userDeviceSettings = OnAccessUserDeviceSettings();

                if (_userDeviceSettings == null)
                    throw new BadLogicException("Failed to get/create user device settings");

                return _userDeviceSettings;
            }

            set { _userDeviceSettings = value; }
        }

        #region User

        /// <summary>
        /// On each read while the field is null, it asks OnAccessSeatedUser to fill the field by
        /// reference, so a lookup that finds no user is tried again on the next read. The setter
        /// drops the cached settings so that they are reloaded for the new user.
        /// </summary>
        public User SeatedUser
        {
            get
            {
                if (_seatedUser == null)
                    OnAccessSeatedUser(ref _seatedUser);

                return _seatedUser;
            }

            set { _seatedUser = value; _userDeviceSettings = null; }
        }

        /// <summary>
        /// This and the next three preferences read the seated user's settings, and they throw
        /// BadLogicException when no user is seated.
        /// </summary>
        public int SpeakerAttenuation
        {
            get { return UserDeviceSettings.SpeakerAttenuation; }
        }

        public int MicrophoneAttenuation
        {
            get { return UserDeviceSettings.MicrophoneAttenuation; }
        }

        public int MicrophoneSquelch
        {
            get { return UserDeviceSettings.MicrophoneSquelch; }
        }

        public bool VoiceSwitching
        {
            get { return UserDeviceSettings.VoiceSwitching; }
        }
        #endregion

        #region Handset/Headset properties

        /// <summary>
        /// The setter does nothing when the type is unchanged. Otherwise it writes the row and
        /// sends HANDSET_TYPE, then turns side tone off for Headset and on for any other type.
        /// Through SideToneEnabled, that may send HANDSET_SIDE_TONE. Last it sends HANDSET_MODE,
        /// taken from the seated user's preference for the new type, or Off when no user is seated
        /// or the type has no case.
        /// </summary>
        [CommsElement("HANDSET_TYPE")]
        public HandsetType HandsetType
        {
            get { return (HandsetType)_iSeriesDesktopDeviceData.HandsetType; }
            set
            {
                if ((int)value != _iSeriesDesktopDeviceData.HandsetType)
                {
                    _iSeriesDesktopDeviceData.HandsetType = (int)value;
                    OnDeviceUpdate("HANDSET_TYPE", CommsValueAttribute.GetString(value));
                    // Assigning through the property rather than the row means a side-tone update
                    // is sent only when the value actually changes.
                    if (value == HandsetType.Headset)
                    {
                        SideToneEnabled = false;
                    }
                    else
                    {
                        SideToneEnabled = true;
                    }

                    // Reading SeatedUser here may trigger the lazy user lookup.
                    if (SeatedUser != null)
                    {
                        switch (value)
                        {
                            case HandsetType.CBMicrophoneHandset:
                                OnDeviceUpdate("HANDSET_MODE", CommsValueAttribute.GetString(SeatedUser.CBMicrophonePreference));
                                break;
                            case HandsetType.OnOffSwitchHandset:
                                OnDeviceUpdate("HANDSET_MODE", CommsValueAttribute.GetString(SeatedUser.OnOffSwitchPreference));
                                break;
                            case HandsetType.PushButtonHandset:
                                OnDeviceUpdate("HANDSET_MODE", CommsValueAttribute.GetString(SeatedUser.PushButtonPreference));
                                break;
                            case HandsetType.Headset:
                                OnDeviceUpdate("HANDSET_MODE", CommsValueAttribute.GetString(SeatedUser.HeadsetPreference));
                                break;
                            default:
                                OnDeviceUpdate("HANDSET_MODE", CommsValueAttribute.GetString(HandsetMode.Off));
                                break;
                        }
                    }
                    else
                        OnDeviceUpdate("HANDSET_MODE", CommsValueAttribute.GetString(HandsetMode.Off));
                }
            }
        }

        /// <summary>
        /// Read from the seated user's settings, so it throws when no user is seated.
        /// </summary>
        public int ExternalMicrophoneAttenuation
        {
            get { return UserDeviceSettings.HandsetMicAttenuation; }
        }

        /// <summary>
        /// The setter sends HANDSET_SIDE_TONE only on a real change, with the value turned into
        /// text through the OnOffBool cast.
        /// </summary>
        [CommsElement("HANDSET_SIDE_TONE")]
        public bool SideToneEnabled
        {
            get { return _iSeriesDesktopDeviceData.SideToneEnabled; }
            set
            {
                if (value != SideToneEnabled)
                {
                    _iSeriesDesktopDeviceData.SideToneEnabled = value;
                    OnDeviceUpdate(
                        "HANDSET_SIDE_TONE",
                        (string)(OnOffBool)(SideToneEnabled));
                }
            }
        }
        #endregion

        #region Audio Capable
        /// <summary>
        /// Forwards to the audio helper. ChannelNumber values of these channels are used elsewhere
        /// as 1-based indexes into this collection.
        /// </summary>
        public override ReadOnlyCollection<LanDeviceChannel> LanChannels
        {
            get { return _audioCapableImpl.LanChannels; }
        }
        
        public bool IgmpQueryEnabled
        {
            get { return _audioCapableImpl.IgmpQueryEnabled; }
            set { _audioCapableImpl.IgmpQueryEnabled = value; }
        }
        #endregion

        #region Gateway Capable
        public byte[] GatewayDeviceRowVersion
        {
            get { return _gatewayCapableImpl.GatewayDeviceRowVersion; } 
        }
        
        public override ReadOnlyCollection<WanDeviceChannel> WanChannels
        {
            get { return _gatewayCapableImpl.WanChannels; }
        }
        
        public int MediaRtpGatewayId
        {
            get { return _gatewayCapableImpl.MediaRtpGatewayId; }
            set { _gatewayCapableImpl.MediaRtpGatewayId = value; }
        }

        /// <summary>
        /// The setter checks SupportsGatewayMode first. A mode outside that list, for example
        /// OneVoiceServiceFourSitesHub, raises GatewayModeNotSupportedException naming the unit,
        /// and the helper is left unchanged.
        /// </summary>
        public override GatewayMode GatewayMode
        {
            get { return _gatewayCapableImpl.GatewayMode; }
            set
            {
                if (SupportsGatewayMode(value))
                {
                    _gatewayCapableImpl.GatewayMode = value;
                }
                else
                {
                    throw new GatewayModeNotSupportedException(
                        string.Format(Resources.GatewayModeNotSupported, UnitName));
                }
            }
        }
        
        public bool TransmitAudioMuted
        {
            get { return _gatewayCapableImpl.TransmitAudioMuted; }
            set { _gatewayCapableImpl.TransmitAudioMuted = value; }
        }
        
        public bool ReceiveAudioMuted
        {
            get { return _gatewayCapableImpl.ReceiveAudioMuted; }
            set { _gatewayCapableImpl.ReceiveAudioMuted = value; }
        }
        
        public bool StatsAveragingEnabled
        {
            get { return _gatewayCapableImpl.StatsAveragingEnabled; }
            set { _gatewayCapableImpl.StatsAveragingEnabled = value; }
        }
        
        /// <summary>
        /// Always reports Off and ignores assignments.
        /// </summary>
        public eVoiceServiceMode LanMixerMode
        {
            get { return eVoiceServiceMode.Off; }
            set { }
        }

        /// <summary>
        /// Accepts Off, OneVoiceServiceTwoSitesP2P, TwoVoiceServicesThreeSitesMesh and Relay. It
        /// returns false for every other mode.
        /// </summary>
        public bool SupportsGatewayMode(GatewayMode gatewayMode)
        {
            switch (gatewayMode)
            {
                case GatewayMode.OneVoiceServiceTwoSitesP2P:
                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                case GatewayMode.Off:
                    return true;
                case GatewayMode.Relay:
                    return true;
                default:
                    return false;
            }
        }

        public GatewayMode GetGatewayModeForProfile()
        {
            return _gatewayCapableImpl.GetGatewayModeForProfile();
        }

        /// <summary>
        /// Returns null without touching any WAN channel when no LAN source channel is assigned
        /// (-1). Otherwise it looks for a WAN channel for the current mode and stamps it with the
        /// LAN channel number. FindMatchingWanChannel may itself throw when the gateway is full or
        /// already set up for a different source.
        /// </summary>
        public WanDeviceChannel ConfigureWanChannel(VoiceService voiceService)
        {
            WanDeviceChannel wanDeviceChannel = null;
            int lanChannelNumber = AssignWanSourceChannel(voiceService.Id);

            if (lanChannelNumber != -1)
            {
                wanDeviceChannel = FindMatchingWanChannel(lanChannelNumber);
                if (wanDeviceChannel == null)
                {
                    // Reached when the mode yields no channel. That includes Off and Relay, which
                    // always return null.
                    throw new NoFreeWanChannelException(
                        string.Format(Resources.GatewayNoFreeWanChannel, UnitName));
                }
                wanDeviceChannel.LanChannelNumber = lanChannelNumber;
            }
            return wanDeviceChannel;
        }

        /// <summary>
        /// Returns the ChannelNumber of the first LAN channel whose voice service equals the given
        /// id, or -1 when none matches or the service is unset.
        /// </summary>
        protected override int SourceChannel(int voiceServiceId)
        {
            foreach (LanDeviceChannel channel in _audioCapableImpl.LanChannels)
            {
                if (channel.VoiceService != null && channel.VoiceService.Equals(voiceServiceId))
                {
                    return channel.ChannelNumber;
                }
            }
            return -1;
        }

        public int WanSourceChannel(int voiceServiceId)
        {
            return SourceChannel(voiceServiceId);
        }

        /// <summary>
        /// sourceChannelNumber is 1-based: channel 1 maps to LanChannels[0], and 0 or a number
        /// above the count makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public void SetSbRTPTxOnClearedConnection(
            int sourceChannelNumber,
            int connectionChannelNumber)
        {
            _gatewayCapableImpl.SetSbRTPTxOnClearedConnection(
                _audioCapableImpl.LanChannels[sourceChannelNumber - 1],
                connectionChannelNumber);
        }

        public int AssignWanSourceChannel(int voiceServiceId)
        {
            return AssignWanSourceChannelForDeskstation(voiceServiceId);
        }

        /// <summary>
        /// Acts only when fewer than three WAN channels are in use, otherwise it returns false and
        /// moves nothing. It walks the used channels in WAN order and moves any numbered above 2
        /// that is not already in place into the next low slot. For example, used WAN 1 and 4: WAN
        /// 1 matches slot 1, and WAN 4 is moved to WAN 2. A lone used WAN 2 is left where it is.
        /// The helper's MoreSourcesForHub result is returned.
        /// </summary>
        protected override bool Rearrange5HubTo3Hub()
        {
            List<WanDeviceChannel> usedChannels = new List<WanDeviceChannel>();

            foreach (WanDeviceChannel wanChannel in WanChannels)
            {
                if (wanChannel.LanChannelNumber != -1)
                {
                    usedChannels.Add(wanChannel);
                }
            }

            if (usedChannels.Count < 3)
            {
                int sourceIndex = 1;

                foreach (WanDeviceChannel used in usedChannels)
                {
                    if (used.WanChannelNumber == sourceIndex)
                    {
                        sourceIndex++;
                    }
                    else if (used.WanChannelNumber > 2)
                    {
                        WanDeviceChannel source = WanChannels[sourceIndex - 1];
                        OnReassignWanChannelUpdate(used, source);
                        sourceIndex++;
                    }
                }
                return _gatewayCapableImpl.MoreSourcesForHub();
            }
            return false;
        }

        /// <summary>
        /// Records the first two distinct LAN numbers found in WAN order and counts their WAN
        /// channels; a third LAN number is counted under neither. It acts only if each counted LAN
        /// number has at most one WAN channel. Then each used channel is moved onto the WAN channel
        /// whose number equals its LAN number. For example, WAN 1 holding LAN 1 and WAN 3 holding
        /// LAN 2 gives counts 1 and 1, so WAN 3 moves to WAN 2.
        /// </summary>
        protected override bool Rearrange3HubToP2P()
        {
            int[] numSources = new int[2];
            int[] lanChannels = new int[2];
            int index = 0;

            // -1 means no LAN number seen yet, the same marker that unassigned WAN channels carry.
            lanChannels[0] = -1;
            lanChannels[1] = -1;

            foreach (WanDeviceChannel wanChannel in WanChannels)
            {
                if (wanChannel.LanChannelNumber != -1)
                {
                    if (lanChannels[0] == -1)
                    {
                        lanChannels[0] = wanChannel.LanChannelNumber;
                    }
                    else if (lanChannels[1] == -1)
                    {
                        lanChannels[1] = wanChannel.LanChannelNumber;
                    }

                    if (wanChannel.LanChannelNumber == lanChannels[0])
                    {
                        numSources[0]++;
                    }
                    else if (wanChannel.LanChannelNumber == lanChannels[1])
                    {
                        numSources[1]++;
                    }
                }
            }

            if (numSources[0] < 2 && numSources[1] < 2)
            {
                foreach (WanDeviceChannel wanChannel in WanChannels)
                {
                    if (wanChannel.LanChannelNumber != -1 &&
                        wanChannel.LanChannelNumber != wanChannel.WanChannelNumber)
                    {
                        WanDeviceChannel source = WanChannels[wanChannel.LanChannelNumber - 1];
                        OnReassignWanChannelUpdate(wanChannel, source);
                    }
                }
                return _gatewayCapableImpl.MoreSourcesForHub();
            }
            return false;
        }

        /// <summary>
        /// Picks a WAN channel by mode. Off, Relay and unlisted modes give null. The five-site
        /// modes use the hub search. The three-site mesh uses the grouped search or throws when the
        /// gateway is full.
        /// </summary>
        private WanDeviceChannel FindMatchingWanChannel(int lanChannelNumber)
        {
            WanDeviceChannel match = null;

            switch (GatewayMode)
            {
                case GatewayMode.Off: 
                    return null;

                case GatewayMode.OneVoiceServiceFourSitesHub:
                case GatewayMode.OneVoiceServiceFiveSitesMesh:
                    return FindMatching5HubMeshWanChannel(lanChannelNumber);

                case GatewayMode.TwoVoiceServicesThreeSitesMesh:
                    match = FindMatching3HubMeshWanChannel(lanChannelNumber);
                    if (match == null)
                    {
                        throw new VelrarixException(
                            string.Format(Resources.GatewayFull, UnitName));
                    }
                    return match;

                // Tries the grouped search first. If that fails, it switches to the five-site
                // layout, which succeeds only when no other LAN channel holds a WAN channel, and
                // then searches again. It throws when both attempts fail.
                case GatewayMode.TwoVoiceServicesTwoSitesHub:
                    match = FindMatching3HubMeshWanChannel(lanChannelNumber);

                    if (match == null && Rearrange3HubTo5Hub(lanChannelNumber))
                    {
                        match = FindMatching5HubMeshWanChannel(lanChannelNumber);
                    }

                    if (match == null)
                    {
                        throw new VelrarixException(
                            string.Format(Resources.GatewayFull, UnitName));
                    }
                    return match;

                // Takes the WAN channel with the same number as the LAN channel. If that channel
                // already has a link and a move to the hub layout succeeds, the grouped search
                // runs instead, and it may return null. If the move is refused, the linked channel
                // is still returned. No WAN channel with that number gives null.
                case GatewayMode.FourVoiceServicesTwoSites:
                    foreach (WanDeviceChannel wanChannel in WanChannels)
                    {
                        if (wanChannel.WanChannelNumber == lanChannelNumber)
                        {
                            if (wanChannel.WanLink != null)
                            {
                                if (RearrangeP2PTo3Hub(lanChannelNumber))
                                {
                                    return FindMatching3HubMeshWanChannel(lanChannelNumber);
                                }
                            }

                            return wanChannel;
                        }
                    }

                    break;

                case GatewayMode.Relay:
                default:
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Any used WAN channel that belongs to a different LAN channel raises GatewayConfigured,
        /// even after a free channel has been found. Otherwise it returns the first unused channel
        /// in WAN order, or null when every channel is used.
        /// </summary>
        private WanDeviceChannel FindMatching5HubMeshWanChannel(int lanChannelNumber)
        {
            WanDeviceChannel match = null;

            foreach (WanDeviceChannel wanChannel in WanChannels)
            {
                if (wanChannel.LanChannelNumber != -1)
                {
                    if (wanChannel.LanChannelNumber != lanChannelNumber)
                    {
                        throw new VelrarixException(
                            string.Format(Resources.GatewayConfigured, UnitName));
                    }
                }
                else
                {
                    if (match == null)
                    {
                        match = wanChannel;
                    }
                }
            }
            return match;
        }

        /// <summary>
        /// source1 ends as the group of the last used channel that belongs to the requested LAN
        /// number, and source2 as the group of the last used channel that belongs to any other LAN
        /// number. A new source gets the first unused channel outside source2's group. A source
        /// that already has channels gets the first unused channel in its own group. For example,
        /// WAN 1 in group 0 holds LAN 1 and LAN 2 is requested: the search picks the first unused
        /// channel not in group 0.
        /// </summary>
        private WanDeviceChannel FindMatching3HubMeshWanChannel(int lanChannelNumber)
        {
            List<WanDeviceChannel> unusedChannels = new List<WanDeviceChannel>();
            int source2 = -1;
            int source1 = -1;

            foreach (WanDeviceChannel wanChannel in WanChannels)
            {
                if (wanChannel.LanChannelNumber != -1)
                {
                    if (wanChannel.LanChannelNumber == lanChannelNumber)
                    {
                        source1 = wanChannel.SourceGroup;
                    }
                    else
                    {
                        source2 = wanChannel.SourceGroup;
                    }
                }
                else
                {
                    unusedChannels.Add(wanChannel);
                }
            }

            foreach (WanDeviceChannel wanChannel in unusedChannels)
            {
                if (source1 == -1)
                {
                    if (source2 != wanChannel.SourceGroup)
                    {
                        return wanChannel;
                    }
                }
                else
                {
                    if (source1 == wanChannel.SourceGroup)
                    {
                        return wanChannel;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fails without calling FewerSourcesForHub when another LAN channel already holds a WAN
        /// channel. Otherwise it returns that helper call's result.
        /// </summary>
        private bool Rearrange3HubTo5Hub(int lanChannelNumber)
        {
            bool inUse = false;

            foreach (WanDeviceChannel wanChannel in WanChannels)
            {
                if (wanChannel.LanChannelNumber != -1 &&
                    wanChannel.LanChannelNumber != lanChannelNumber)
                {
                    inUse = true;
                    break;
                }
            }

            return !inUse && _gatewayCapableImpl.FewerSourcesForHub();
        }

        /// <summary>
        /// Acts only when fewer than three WAN channels are in use. sources records the first LAN
        /// number seen per group, so SourceGroup must be 0 or 1 for the index. A second used
        /// channel in the same group is moved to the other group's slots: group 0 goes to WAN 3, or
        /// WAN 4 if that is taken, and group 1 goes to WAN 1, or WAN 2. It throws BadLogicException
        /// when both slots are taken. It returns FewerSourcesForHub, or false when nothing is
        /// attempted.
        /// </summary>
        private bool RearrangeP2PTo3Hub(int lanChannelNumber)
        {
            List<WanDeviceChannel> usedChannels = new List<WanDeviceChannel>();

            foreach (WanDeviceChannel wanChannel in WanChannels)
            {
                if (wanChannel.LanChannelNumber != -1)
                {
                    usedChannels.Add(wanChannel);
                }
            }

            if (usedChannels.Count < 3)
            {
                int[] sources = new int[2];

                foreach (WanDeviceChannel usedChannel in usedChannels)
                {
                    if (sources[usedChannel.SourceGroup] == 0)
                    {
                        sources[usedChannel.SourceGroup] = usedChannel.LanChannelNumber;
                    }
                    else
                    {
                        int inactiveHubIndex = usedChannel.SourceGroup < 1 ? 2 : 0;
                        // The post-increment reads the first candidate slot and leaves the index
                        // on the fallback slot for the next check.
                        WanDeviceChannel source = WanChannels[inactiveHubIndex++];

                        if (source.LanChannelNumber != -1)
                        {
                            source = WanChannels[inactiveHubIndex];
                        }

                        if (source.LanChannelNumber != -1)
                        {
                            throw new BadLogicException("????");
                        }
                        OnReassignWanChannelUpdate(usedChannel, source);
                    }
                }
                return _gatewayCapableImpl.FewerSourcesForHub();
            }
            return false;
        }
        
        public bool GatewayIsOff()
        {
            return _gatewayCapableImpl.GatewayIsOff();
        }

        public bool IsCompatibleGatewayMode(I_iSeriesGatewayCapable otherGateway)
        {
            return _gatewayCapableImpl.IsCompatibleGatewayMode(otherGateway);
        }

        /// <summary>
        /// Compares as a Device through the base Equals; an argument that is not a Device is passed
        /// on as null.
        /// </summary>
        public bool Equals(I_iSeriesGatewayCapable other)
        {
            return base.Equals(other as Device);
        }
        #endregion

        #region IDeskstationStuff
        /// <summary>
        /// Explicit interface member, reachable only through an IDeskstationDevice reference. The
        /// value is stored by the deskstation helper.
        /// </summary>
        int IDeskstationDevice.LastSeatedUserId
        {
            get { return _deskstationDeviceImpl.LastSeatedUserId; }
            set { _deskstationDeviceImpl.LastSeatedUserId = value; }
        }
        #endregion
        
        /// <summary>
        /// These two rows are set only by the full constructor and back the handset and row-version
        /// members.
        /// </summary>
        private DeviceDataSet.DeskstationDeviceRow _desktopDeviceData;
        private DeviceDataSet.iSeriesDeskstationDeviceRow _iSeriesDesktopDeviceData;
        private User _seatedUser;

        /// <summary>
        /// Cache filled by the UserDeviceSettings getter and cleared whenever SeatedUser is
        /// assigned.
        /// </summary>
        private UserDeviceSettings _userDeviceSettings;
        private AudioCapableImpl _audioCapableImpl;
        private iSeriesGatewayCapableImpl _gatewayCapableImpl;
        private IDeskstationDevice _deskstationDeviceImpl;
    }
}
