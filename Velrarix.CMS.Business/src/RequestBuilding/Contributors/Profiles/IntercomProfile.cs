/*
 * Writes the configuration key/value pairs for an intercom desk-station device, and optionally its
 * logged-on user, by calling a builder delegate with each key and its comms string. The
 * constructor builds a list of sub-contributors from the device's policy IDs and network-service
 * IDs, its IP allocation mode, and whether a user is present. Build then emits settings in a fixed
 * order: device, site and region settings first, then user and user-device settings when a user is
 * present, and finally every sub-contributor in the order it was added. Region and PBX values come
 * from IntercomProfileRegionSettings, which supplies defaults when either is missing. Subclasses
 * can override the device, user and user-device steps.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Common;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using Velrarix.CMS.RequestBuilding.Contributors.Region;
using Velrarix.CMS.RequestBuilding.Contributors.User;
using Velrarix.CMS.RequestBuilding.Contributors.UserPolicies;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Site = Velrarix.CMS.BusinessModel.Site;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    /// <summary>
    /// Abstract base for intercom profiles, so it is only used through a derived class that may
    /// reshape the virtual build steps.
    /// </summary>
    abstract class IntercomProfile : IContributor
    {
        /// <summary>
        /// Filled once in the constructor and run at the end of every Build call, so these
        /// contributors' keys always follow the profile's own keys, in insertion order.
        /// </summary>
        protected List<IContributor> _additionalContributors = new List<IContributor>();
        protected BusinessProcessFactory _factory;
        protected BusinessModel.Device _device;
        protected BusinessModel.User _user;
        /// <summary>
        /// The same object as _device, cast with "as" to the desk-station type, because several
        /// members read here (environment, timezone, site, region and policy IDs) exist only on
        /// that type.
        /// </summary>
        nGenDeskstationDevice _nGenDevice;

        protected IntercomProfile(BusinessProcessFactory factory, BusinessModel.Device device, BusinessModel.User user)
        {
            _factory = factory;
            _device = device;
            _user = user;
            _nGenDevice = device as nGenDeskstationDevice;
            // Captured once and passed to the preferences contributor below; the other
            // contributors read device.FirmwareVersion directly.
            string firmwareVersion = device.FirmwareVersion;

            _additionalContributors.Add(new Device.IPSettingsContributor(device));
            _additionalContributors.Add(new Device.AdminPasswordContributor(_nGenDevice));
            _additionalContributors.Add(new DevicePolicies.EthernetContributor(factory, _nGenDevice.EthernetId, device.Type,
                _nGenDevice.FirmwareVersion));
            _additionalContributors.Add(new DevicePolicies.MediaSbRtpContributor(factory, device.MediaSbRtpId, device.Type));
            _additionalContributors.Add(new DevicePolicies.MediaRtpSipContributor(factory, _nGenDevice.MediaRtpSipId, device.Type, _nGenDevice.Id));
            _additionalContributors.Add(new DevicePolicies.CMSConnectionContributor(factory, device.CMSConnectionId, device.ClientPolling));
            _additionalContributors.Add(new DevicePolicies.CallLoggingContributor(factory, _nGenDevice.CallLoggingId, device.Type, device.FirmwareVersion));

            _additionalContributors.Add(new NetworkServices.CMSCommunicationsServerContributor(device.Id, _factory.Device,
                factory.NetworkServices, device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new NetworkServices.PrimaryNTPServerContributor(device.NTPServerAddressID, factory.NetworkServices,
                device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new NetworkServices.BackupNTPServerContributor(device.BackupNTPServerAddressID, factory.NetworkServices,
                device.Type, device.FirmwareVersion));
            _additionalContributors.Add(new NetworkServices.DiagnosticServerContributor(_nGenDevice.DiagnosticServerAddressID, factory.NetworkService_FileServer,
                device.Type, device.FirmwareVersion));
            // The gateway and DNS contributors are added only for static IP allocation, so in any
            // other mode none of those keys are produced.
            if (device.IPMode == IPAllocationMode.Static)
            {
                _additionalContributors.Add(new NetworkServices.DefaultGatewayContributor(device.DefaultGatewayID, factory.NetworkServices,
                    device.Type, device.FirmwareVersion));
                _additionalContributors.Add(new NetworkServices.PrimaryDNSServerContributor(device.DNSServerAddressID, factory.NetworkServices,
                    device.Type, device.FirmwareVersion));
                _additionalContributors.Add(new NetworkServices.BackupDNSServerContributor(device.BackupDNSServerAddressID, factory.NetworkServices,
                    device.Type, device.FirmwareVersion));
            }

            _additionalContributors.Add(new Region.MulticastControlChannelContributor(factory, device.Type, _nGenDevice.RegionId));

            // Without a user, neither user-policy contributor is added and the profile carries
            // device-level settings only.
            if (_user != null)
            {
                _additionalContributors.Add(new UserPolicies.PreferencesContributor(factory, _user.PreferencesId, device.Type,
                    firmwareVersion));

                _additionalContributors.Add(new UserPolicies.PrivilegesContributor(factory, _user.PrivilegesId, device.Type));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so callers can reach Build only through an
        /// IContributor reference. Each call re-reads the user-device settings and re-runs all
        /// sub-contributors.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildDeviceSettings(builder);

            BuildSiteSettings(builder);

            BuildRegionSettings(builder);

            if (_user != null)
            {
                BuildUserSettings(builder);

                // The per-user, per-device volume settings are loaded by the pair of user ID and
                // device ID, so the same user can have different levels on each device.
                BuildUserDeviceSettings(builder, _factory.UserDeviceSettings.GetUserDeviceSettings(_user.Id, _device.Id));
            }

            foreach (IContributor additionalContributor in _additionalContributors)
            {
                additionalContributor.Build(builder);
            }
        }

        protected virtual void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            builder("UNIT_NAME", _device.UnitName);
            builder("UI_LOCATION", _device.Location);
            // The bool is cast to OnOffBool and then to string, turning it into the on/off comms
            // text; the same pattern is used for every boolean key below.
            builder("SERVICE_AUTODISCOVERY", (string)(OnOffBool)_device.EnableAutoDiscovery);
            builder("UI_ENVIRONMENT", _nGenDevice.Environment.ToString());
            builder("LIVE_UPDATES", (string)(OnOffBool)_nGenDevice.EnableLiveUpdates);
            builder("TIMEZONE", CommsValueAttribute.GetString(_nGenDevice.NTPTimezone));
            builder("SERVICE_SSH", (string)(OnOffBool)_device.EnableSSHAccess);

            BuildLoggingSettings(builder);
            BuildSipPortNumber(builder);

            // Written after the logging and SIP port keys, so DEVICE_SYNC is the last key of the
            // device block. An override that calls the base method keeps this order.
            builder("DEVICE_SYNC", "OK");
        }

        private void BuildLoggingSettings(ContributorBuilderDelegate builder)
        {
			if (_device != null)
			{
                // NETWORK_TRACE is read through the IDiagnosticsNGen interface, so the device
                // object must implement it.
                builder("NETWORK_TRACE", (string)(OnOffBool)((IDiagnosticsNGen)_device).NetworkTrace);
            }
        }

        private void BuildSipPortNumber(ContributorBuilderDelegate builder)
        {
            System.Collections.ObjectModel.ReadOnlyCollection<PBX> pbxObjects = _factory.SipPbx.ListPBXs();
            // Only the first PBX in the list supplies the port. For example, PBXs with ports 5070
            // and 5080 give "5070", and an empty list gives the literal "5060".
            string portNumberSetting = pbxObjects.Count == 0 ? "5060" : pbxObjects[0].Port.ToString();

            builder("MTFIF_SIP_IC_MSG_PORT", portNumberSetting);
        }

        void BuildSiteSettings(ContributorBuilderDelegate builder)
        {
            // A device with no site ID is reported as not remote.
            bool isRemoteSite = false;
            if (_nGenDevice.SiteId.HasValue)
            {
                // For intercom device types in ICS manual-failover mode, the location is forced to
                // remote and the site is never loaded. Otherwise the site's own RemoteSite flag
                // decides.
                if (BusinessModel.Device.IsIntercomDeviceType(_device.Type) && _factory.VelrarixPbx.IsDeviceInIcsManualFailoverMode(_device))
                {
                    isRemoteSite = true;
                }
                else
                {
                    Site site = _factory.Site.LoadSite(_nGenDevice.SiteId.Value);
                    isRemoteSite = site.RemoteSite;
                }
            }
            builder("UI_ICS_LOCATION", Site.GetCommsValueForICSLocation(isRemoteSite));
        }

        void BuildRegionSettings(ContributorBuilderDelegate builder)
        {
            // Either value may be null (no region ID, or no ICS controller on the region); each
            // helper below then returns its own default instead of failing.
            BusinessModel.Region region = IntercomProfileRegionSettings.GetRegion(_nGenDevice, _factory);
            PBX pbx = IntercomProfileRegionSettings.GetPbx(region, _factory);

            builder("SB_REGION_ID", IntercomProfileRegionSettings.GetCommsRegionId(region));
            builder("UI_P2P_HAS_PRIORITY", IntercomProfileRegionSettings.GetCommsP2PPriority(region));
            builder("UI_IGMP_AUTO_LEAVE", IntercomProfileRegionSettings.GetCommsIGMPAutoLeave(region));
            builder("UI_REMOTE_INTERCOM_SUPPORT", IntercomProfileRegionSettings.GetCommsIntercomDMVS(region));
            builder("UI_SIP_REGISTRATION_PERIOD", IntercomProfileRegionSettings.GetCommsPbxRegistrationPeriod(pbx));
            builder("ICS_REGISTRATION_DELAY", IntercomProfileRegionSettings.GetCommsPbxRegistrationDelay(pbx));
            builder("ICS_REGISTRATION_TIMEOUT", IntercomProfileRegionSettings.GetCommsPbxRegistrationTimeout(pbx));
        }

        protected virtual void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            builder("UI_USER_NAME", _user.Name);
            builder("UI_CURRENT_USER_ID", _user.IntercomLogonId);
            builder("UI_CURRENT_USER_PASSWORD_HASH", _user.EncryptedIntercomLogonPin);
            // Privacy is the inverse of AutoAnswer: a user with AutoAnswer true gets "OFF", and
            // one with it false gets "ON".
            builder("UI_PRIVACY_ENABLED", _user.AutoAnswer ? "OFF" : "ON");
            builder("UI_FAVOURITE_DIR", Velrarix.CMS.BusinessProcess.FirmwareCompatability.GetFavouriteDirectoryCommsValue(_device, _user.FavouriteDirectory));
            // A user with no favourite site directory is sent "0".
            builder("UI_FAVOURITE_SITE", _user.FavouriteSiteDirectory.HasValue ? _user.FavouriteSiteDirectory.Value.ToString() : 0.ToString());
            builder("UI_MUTE_VOICE_SERVICES", (string)(OnOffBool)_user.MuteHootChannel);
            // The stored handset preference is first checked against the device by
            // GetValidHandsetPreference, and only then converted to its comms string.
            builder("UI_HANDSET_MODE", CommsValueAttribute.GetString(BusinessModel.User.GetValidHandsetPreference(_device, _user.HandsetPreference)));
            // The ICS service is switched on only for users who have a dial number.
            builder("SERVICE_ICS", _user.HasDialNumber ? "ON" : "OFF");
            builder("UI_INTERCOM_LATCHING", (string)(OnOffBool)_user.TalkLatched);
            builder("UI_INTERCOM_AUTO_CALL_BACK", (string)(OnOffBool)_user.AutoCallback);
            // The enum is sent as its underlying integer; for example, a mode whose numeric value
            // is 2 is written as "2".
            builder("UI_RECORDING_MODE", ((int)_user.RecordingMode).ToString());

            this.BuildCallForwardingSettings(builder);
        }

        private void BuildCallForwardingSettings(ContributorBuilderDelegate builder)
        {
            // Call forwarding is delegated to a new contributor on each call, built from the
            // user's forwarding target ID and mode. Its keys go into the same builder straight
            // after the user settings.
            IntercomCallForwardingContributer intercomCallForwardingContributer = new IntercomCallForwardingContributer(this._factory, _user.IntercomCallForwardingUserID, _user.IntercomCallForwardingMode);
            intercomCallForwardingContributer.Build(builder);
        }

        protected virtual void BuildUserDeviceSettings(ContributorBuilderDelegate builder, BusinessModel.UserDevicePreferences.UserDeviceSettings settings)
        {
            builder("UI_P2P_CALL_VOLUME_LEVEL", settings.P2PCallVolumeLevel.ToString());
            builder("UI_GROUP_CALL_VOLUME_LEVEL", settings.GroupCallVolumeLevel.ToString());
            builder("UI_BCAST_CALL_VOLUME_LEVEL", settings.HootVolumeLevel.ToString());
            builder("UI_HANDSET_CALL_VOLUME_LEVEL", settings.HandsetVolumeLevel.ToString());
            // Unlike the four levels above, which are written as stored, the announce tone volume
            // is first passed through a device-dependent firmware conversion.
            int announceToneVolume = CMS.BusinessProcess.FirmwareCompatability.GetAnnounceToneVolumeCommsValue(_nGenDevice, settings.AnnounceToneVolumeLevel);
            builder("ANNOUNCE_TONE_VOLUME", announceToneVolume.ToString());
        }
    }
}
