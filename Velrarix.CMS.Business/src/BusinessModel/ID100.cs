/*
 * Models an ID100 desk device as an i-series device that a user can be seated at, that carries LAN
 * audio and that can act as a voice gateway. Audio and gateway behaviour is delegated to
 * AudioCapableImpl and iSeriesGatewayCapableImpl, whose events the full constructor wires to
 * base-class handlers. The last-seated-user id is delegated to DeskstationDeviceImpl. The seated
 * user and the user device settings load lazily through base-class access calls, and the settings
 * are dropped whenever a new user is seated. Feature key, transmit muting, LAN mixer and hub
 * rearrangement are fixed no-ops, and only the four-voice-services two-sites gateway mode is
 * accepted.
 */
namespace Velrarix.CMS.BusinessModel
{
    using System;
    using System.Collections.ObjectModel;

    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.BusinessModel.DevicePolicies;
    using Velrarix.CMS.BusinessModel.UserDevicePreferences;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Exceptions;
    using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

    public class ID100 : iSeriesDevice, ISeatable, IDeskstationDevice,
        UserDevicePreferences.ISpeakerProvider,
        UserDevicePreferences.ISpeakerPreferences,
        IAudioCapable,
        I_iSeriesGatewayCapable,
        IGatewayCapable
    {
        /// <summary>
        /// Cached seated user. Null means it is not yet loaded or there is no user, and the getter
        /// then asks again.
        /// </summary>
        private User _seatedUser;

        /// <summary>
        /// Cached settings for the current seated user, reset to null whenever SeatedUser is
        /// assigned.
        /// </summary>
        private UserDeviceSettings _userDeviceSettings;

        /// <summary>
        /// These helpers are created only by the full constructor. With the device-row-only
        /// constructor they stay null, so members that forward to them need the full constructor to
        /// have run.
        /// </summary>
        private AudioCapableImpl _audioCapableImpl;
        private iSeriesGatewayCapableImpl _gatewayCapableImpl;
        private IDeskstationDevice _deskstationDeviceImpl;

        /// <summary>
        /// Reads through the private UserDeviceSettings property, so it throws BadLogicException
        /// when no user is seated.
        /// </summary>
        public string UserDeviceRowVersion => UserDeviceSettings.RowVersion;

        //DevicEdit - Construction done in separate parts
        internal ID100(DeviceDataSet.DeviceRow deviceData) : base(deviceData)
        {
        }

        internal ID100(DeviceDataSet.DeviceRow deviceData
                        
                        , DeviceDataSet.DeviceCommsRow deviceCommsData 
                        , DeviceDataSet.GatewayDeviceRow gatewayDeviceData
                        , DeviceDataSet.WANChannelDataTable wanChannelData
                        , DeviceDataSet.DeskstationDeviceRow deskstationDeviceData
                        
                        ) : base(deviceData, deviceCommsData)
        {
            // The audio helper's AudioUpdate and AccessLanChannels events are routed to handlers
            // on the base device.
            _audioCapableImpl = new AudioCapableImpl(this, deviceData);
            {
                _audioCapableImpl.AudioUpdate += AudioUpdateEventHandler;
                _audioCapableImpl.AccessLanChannels += AccessLanChannelsHandler;
            }

            // Built from the gateway row and this device's WAN channel table; its four events are
            // routed to base-device handlers.
            _gatewayCapableImpl = new iSeriesGatewayCapableImpl(
                this, gatewayDeviceData, wanChannelData);
            {
                _gatewayCapableImpl.GatewayUpdate += GatewayUpdateEventHandler;
                _gatewayCapableImpl.AccessWanLink += WanLinkAccessEventHandler;
                _gatewayCapableImpl.SwitchOffGatewayUpdate += SwitchOffGatewayHandler;
                _gatewayCapableImpl.MediaPolicyUpdate += OnGatewayMediaPolicyUpdate;
            }

            _deskstationDeviceImpl = new DeskstationDeviceImpl(deskstationDeviceData);
        }

        /// <summary>
        /// A null FKRingDown column reads as false, so this never returns null; FKOneChannel below
        /// follows the same rule.
        /// </summary>
        public override bool? FKRingdown => DeviceCommsData.IsFKRingDownNull() ? (bool?)false : DeviceCommsData.FKRingDown;

        public override bool? FKOneChannel => DeviceCommsData.IsFKOneChannelNull() ? (bool?)false : DeviceCommsData.FKOneChannel;

        #region FeatureKey interface

        /// <summary>
        /// Always empty, and any assigned value is discarded; SendOutFeatureKey likewise does
        /// nothing.
        /// </summary>
        public override string FeatureKey
        {
            get
            {
                return string.Empty;
            }
            set { }
        }
        public override void SendOutFeatureKey()
        { 
        }
        #endregion

        #region ISeatable interface

        #region Properties
        public User SeatedUser
        {
            get
            {
                // OnAccessSeatedUser fills the field by reference. If it leaves the field null,
                // the next read tries again.
                if (_seatedUser == null)
                {
                    OnAccessSeatedUser(ref _seatedUser);
                }
                return _seatedUser;
            }

            // Clearing the settings cache makes the next settings read load them for the new user
            // instead of the previous one.
            set { _seatedUser = value; _userDeviceSettings = null; }
        }
        #endregion Properties
        #endregion ISeatable interface

        #region Speaker Preferences

        /// <summary>
        /// Comes from the seated user's device settings, so it has the same seated-user
        /// requirement.
        /// </summary>
        public int SpeakerAttenuation
        {
            get { return UserDeviceSettings.SpeakerAttenuation; }
        }
        #endregion Speaker Preferences

        #region IAudioCapable
        public override ReadOnlyCollection<LanDeviceChannel> LanChannels => _audioCapableImpl.LanChannels;
        public bool IgmpQueryEnabled { get { return _audioCapableImpl.IgmpQueryEnabled; } set { _audioCapableImpl.IgmpQueryEnabled = value; } }
        #endregion IAudioCapable

        #region IGatewayCapable
        public byte[] GatewayDeviceRowVersion => _gatewayCapableImpl.GatewayDeviceRowVersion;

        public override ReadOnlyCollection<WanDeviceChannel> WanChannels => _gatewayCapableImpl.WanChannels;
        public override GatewayMode GatewayMode
        {
            get { return _gatewayCapableImpl.GatewayMode; }
            set
            {
                // Only FourVoiceServicesTwoSites passes this check. Any other mode throws with the
                // unit name in the message and leaves the current mode unchanged.
                if (this.SupportsGatewayMode(value))
                {
                    _gatewayCapableImpl.GatewayMode = value;
                }
                else
                {
                    throw new GatewayModeNotSupportedException(
                        string.Format(Velrarix.CMS.Business.Properties.Resources.GatewayModeNotSupported, UnitName));
                }
            }
        }
        public int MediaRtpGatewayId
        {
            get { return _gatewayCapableImpl.MediaRtpGatewayId; }
            set { _gatewayCapableImpl.MediaRtpGatewayId = value; }
        }
        #endregion IGatewayCapable

        #region I_iSeriesGatewayCapable
        /// <summary>
        /// Always reports unmuted and ignores writes, unlike ReceiveAudioMuted, which is held by
        /// the gateway helper.
        /// </summary>
        public bool TransmitAudioMuted
        {
            get
            {
                return false;
            }
            set { }
        }
        #endregion I_iSeriesGatewayCapable

        #region I_Voice Gateway Capable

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

        #endregion I_Voice Gateway Capable

        #region LAN Mixer

        /// <summary>
        /// Always Off; writes are ignored.
        /// </summary>
        public eVoiceServiceMode LanMixerMode
        {
            get
            {
                return eVoiceServiceMode.Off;
            }
            set { }
        }
        #endregion

        #region I_iSeriesGatewayCapable
        public bool SupportsGatewayMode(GatewayMode gatewayMode)
        {
            //For i-series gateway capable devices, which includes i20, iSIP, i30, i31, id100,
            //only 4 voice service mode is permitted currently
            if (gatewayMode == GatewayMode.FourVoiceServicesTwoSites)
            {
                return true;
            }

            return false;
        }
        public GatewayMode GetGatewayModeForProfile()
        {
            return _gatewayCapableImpl.GetGatewayModeForProfile();
        }

        /// <summary>
        /// Maps a voice service to a free WAN channel with the same number as its LAN channel. For
        /// example, a service on LAN channel 2 gets WAN channel 2 if that channel has no WanLink,
        /// and the channel's LanChannelNumber is set to 2. A null result means the gateway mode is
        /// not supported or the service is on no LAN channel. If the matching WAN channel is absent
        /// or already linked, NoFreeWanChannelException is thrown.
        /// </summary>
        public WanDeviceChannel ConfigureWanChannel(VoiceService voiceService)
        {
            WanDeviceChannel returnValue = null;

            int wanLanChannelNumber = AssignWanSourceChannel(voiceService.Id);
            if (wanLanChannelNumber != -1)
            {
                returnValue = FindMatchingWanChannel(wanLanChannelNumber);
                if (returnValue == null)
                {
                    throw new NoFreeWanChannelException(
                        string.Format(Velrarix.CMS.Business.Properties.Resources.GatewayNoFreeWanChannel, UnitName));
                }
                returnValue.LanChannelNumber = wanLanChannelNumber;
            }
            return returnValue;
        }

        private WanDeviceChannel FindMatchingWanChannel(int lanChannelNumber)
        {
            if (!SupportsGatewayMode(GatewayMode))
            {
                return null;
            }

            WanDeviceChannel returnValue = null;

            // Ok to make assumption that the WAN channel has exactly the same number as the LAN channel
            foreach (WanDeviceChannel wanDeviceChannel in WanChannels)
            {
                // The search stops at the first channel with the matching number. If that channel
                // already has a WanLink, the result is null even if another channel with the same
                // number exists.
                if (wanDeviceChannel.WanChannelNumber == lanChannelNumber)
                {
                    if (wanDeviceChannel.WanLink == null)
                    {
                        returnValue = wanDeviceChannel;
                    }
                    break;
                }
            }
            return returnValue;
        }

        protected override int SourceChannel(int voiceServiceId)
        {
            // Returns the number of the first LAN channel whose voice service matches, or -1 when
            // none does; callers treat -1 as no channel.
            foreach (LanDeviceChannel channel in LanChannels)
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

        public void SetSbRTPTxOnClearedConnection(int sourceChannelNumber, int connectionChannelNumber)
        {
        }

        /// <summary>
        /// Returns -1 when the current gateway mode is not supported, before any LAN channel is
        /// examined; WanSourceChannel above skips this check.
        /// </summary>
        public int AssignWanSourceChannel(int voiceServiceId)
        {
            if (!SupportsGatewayMode(GatewayMode))
            {
                return -1;
            }
            return SourceChannel(voiceServiceId);
        }

        /// <summary>
        /// Both hub rearrangement overrides always return false.
        /// </summary>
        protected override bool Rearrange5HubTo3Hub()
        {
            return false;
        }

        protected override bool Rearrange3HubToP2P()
        {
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
        /// Compares as a Device; an argument that is not a Device reaches base.Equals as null.
        /// </summary>
        public bool Equals(I_iSeriesGatewayCapable other)
        {
            return base.Equals(other as Device);
        }
        #endregion I_iSeriesGatewayCapable


        #region iSeriesDeviceRefacFixed

        /// <summary>
        /// The checks run in order. A seated user is required, missing cached settings are loaded
        /// through OnAccessUserDeviceSettings, and a result that is still null throws instead of
        /// being returned.
        /// </summary>
        private UserDeviceSettings UserDeviceSettings
        {
            get
            {
                if (SeatedUser == null)
                {
                    throw new BadLogicException("Need a seated user to get user device settings");
                }
                if (_userDeviceSettings == null)
                {
                    _userDeviceSettings = OnAccessUserDeviceSettings();
                }
                if (_userDeviceSettings == null)
                {
                    throw new BadLogicException("Failed to get/create user device settings");
                }
                return _userDeviceSettings;
            }

            set { _userDeviceSettings = value; }
        }

        #endregion iSeriesDeviceRefacFixed
        #region IDeskstationDevice Members

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IDeskstationDevice reference.
        /// </summary>
        int IDeskstationDevice.LastSeatedUserId
        {
            get { return _deskstationDeviceImpl.LastSeatedUserId; }
            set { _deskstationDeviceImpl.LastSeatedUserId = value; }
        }

        #endregion
    }
}
