/*
 * Builds the configuration tag/value pairs for an iD924 device by passing each pair to a
 * ContributorBuilderDelegate. The constructor checks its inputs, casts the device to ID924 and
 * prepares a fixed list of sub-contributors for IP, server, NTP, Ethernet, SNMP, password and
 * audio settings. Build first emits the profile's own device and logging tags. It emits user and
 * per-user-device tags only when a user was supplied. It then appends gateway and DNS contributors
 * for static IP mode and runs every sub-contributor against the same builder. The CloudBase
 * collection id can be passed in, or it is looked up from the user's seat map during the user
 * step.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies.SnmpContributors;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using System;
using System.Collections.Generic;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    /// <summary>
    /// The profile is itself an IContributor that fans out to other contributors, so it can be
    /// composed like any single contributor.
    /// </summary>
    internal class ID924Profile : IContributor
    {
        private readonly BusinessProcessFactory _factory;

        private readonly User _user;
        private readonly List<IContributor> _additionalContributors;

        private readonly ID924 _id924Device;
        /// <summary>
        /// Not readonly because BuildUserSettings may fill it in from the seat map; once it is set,
        /// later builds reuse it without another lookup.
        /// </summary>
        private int? _cloudBaseCollectionId;

        public ID924Profile(BusinessProcessFactory factory, Device device, User user, int? cloudBaseCollectionId = null)
        {
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            _factory = factory;
            _cloudBaseCollectionId = cloudBaseCollectionId;

            // A device of another type makes the cast yield null, which is reported as
            // BadLogicException rather than as an argument error.
            _id924Device = device as ID924;

            if (_id924Device == null)
            {
                throw new BadLogicException("No device found for iD924");
            }

            // May be null; a null user makes Build skip every user and user-device tag.
            _user = user;
            // The order of this list is the order in which these contributors emit their tags,
            // after the profile's own tags.
            _additionalContributors = new List<IContributor>
            {
                new IPSettingsContributor(_id924Device),
                new CMSCommunicationsServerContributor(_id924Device.Id, factory.Device, factory.NetworkServices, device.Type, _id924Device.FirmwareVersion),
                new PrimaryNTPServerContributor(_id924Device.NTPServerAddressID, factory.NetworkServices, device.Type, _id924Device.FirmwareVersion),
                new BackupNTPServerContributor(_id924Device.BackupNTPServerAddressID, factory.NetworkServices, device.Type, _id924Device.FirmwareVersion),
                new EthernetContributor(factory, _id924Device.EthernetId, device.Type, _id924Device.FirmwareVersion),
                new CMSConnectionContributor(factory, _id924Device.CMSConnectionId, _id924Device.ClientPolling),
                new AdminPasswordContributor(_id924Device),
                new SnmpPolicyAllManagersContributor(_id924Device.SnmpId, factory, null, _id924Device.Type, _id924Device.FirmwareVersion, device.IP6Address),
                new SoftClientWebServerContributor(_id924Device.SoftClientWebServerId, factory.NetworkServices, _id924Device.Type, _id924Device.FirmwareVersion),
                new DiagnosticServerContributor(_id924Device.DiagnosticServerAddressID, factory.NetworkService_FileServer, _id924Device.Type, _id924Device.FirmwareVersion),
                new CustomTurretAudioContributor(factory, _id924Device.CustomTurretAudioId)
            };
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            this.BuildDeviceSettings(builder);
            this.BuildLoggingSettings(builder);

            if (_user != null)
            {
                this.BuildUserSettings(builder);
                this.BuildUserDeviceSettings(builder);
            }

            // The DNS contributors are added to the shared list before the loop, so they run after
            // all contributors created in the constructor; in non-static modes nothing is added.
            _additionalContributors.AddRange(this.AddDnsContributers());

            foreach (var contributor in _additionalContributors)
            {
                contributor.Build(builder);
            }
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive: "MONO_SPEAKERS" returns true, but
        /// "mono_speakers" returns false.
        /// </summary>
        public static bool IsValidUserDeviceSettingsTag(string tag)
        {
            if (tag == "HEADSET_MIC_SELECT" ||
                tag == "HEADSET_HANDSET" ||
                tag == "MONO_SPEAKERS")
            {
                return true;
            }
            return false;
        }

        private void BuildDeviceSettings(ContributorBuilderDelegate builder)
        {
            builder.Invoke("UNIT_NAME", this._id924Device.UnitName);
            builder.Invoke("UI_LOCATION", this._id924Device.Location);
            // Each bool is turned into its tag string through OnOffBool's string conversion.
            builder.Invoke("SERVICE_AUTODISCOVERY", (string)(OnOffBool)this._id924Device.EnableAutoDiscovery);
            builder.Invoke("LIVE_UPDATES", (string)(OnOffBool)this._id924Device.EnableLiveUpdates);
            builder.Invoke("TIMEZONE", CommsValueAttribute.GetString(this._id924Device.NTPTimezone));
            builder.Invoke("SERVICE_SSH", (string)(OnOffBool)this._id924Device.EnableSSHAccess);

            // Always sent as "OK", after the other device settings.
            builder.Invoke("DEVICE_SYNC", "OK");
        }

        private void BuildLoggingSettings(ContributorBuilderDelegate builder)
        {
            // NetworkTrace is read through the IDiagnosticsNGen interface; the explicit cast
            // throws InvalidCastException if the device type does not implement it.
            builder.Invoke("NETWORK_TRACE", (string)(OnOffBool)((IDiagnosticsNGen)this._id924Device).NetworkTrace);
        }


        private void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            // The seat-map lookup happens only when no id came from the constructor or from an
            // earlier build.
            if (!(_cloudBaseCollectionId.HasValue))
            {
                var userDeviceMap = _factory.User.GetUserDeviceSeatMapByUser(_user.Id, false);
                if (userDeviceMap != null)
                    _cloudBaseCollectionId = userDeviceMap.CloudBaseCollectionId;
            }

            // If neither source yields an id, none of the four user tags are emitted and only an
            // error is logged; the rest of the build continues.
            if (_cloudBaseCollectionId.HasValue)
            {
                builder.Invoke("UI_CURRENT_USER_ID", this._user.LogonName);
                builder.Invoke("UI_CURRENT_USER_PASSWORD_HASH", this._user.EncryptedLogonPassword);
                builder.Invoke("UI_USER_NAME", this._user.Name);
                builder.Invoke("UI_CLOUDBASE_COLLECTION_ID", _cloudBaseCollectionId.Value.ToString());
            }
            else
            {
                CMSBusinessLogger.Log.ErrorFormat("Attempting to build user settings for an iD924 without a CloudBaseCollection id set for user {0}", _user.Id);
            }
        }

        private void BuildUserDeviceSettings(ContributorBuilderDelegate builder)
        {
            // Settings are keyed by both the user and this device's id, so one user can have
            // different values on different devices.
            UserDeviceSettings userDeviceSettings = _factory.UserDeviceSettings.GetUserDeviceSettings(_user.Id, _id924Device.Id);
            // HEADSET_MIC_SELECT uses TrueFalseBool while MONO_SPEAKERS uses OnOffBool, so these
            // two tags use different boolean string forms.
            builder.Invoke("HEADSET_MIC_SELECT", (string)(TrueFalseBool)userDeviceSettings.HeadsetMicPreferred);
            builder.Invoke("HEADSET_HANDSET", CommsValueAttribute.GetString(userDeviceSettings.HeadsetHandsetAssociation));
            builder.Invoke("DISPLAY_BRIGHTNESS", userDeviceSettings.AyreScreenBrightness.ToString());
            builder.Invoke("MONO_SPEAKERS", (string)(OnOffBool)userDeviceSettings.MonoSpeakersEnabled);
        }

        private IEnumerable<IContributor> AddDnsContributers()
        {
            // Only static addressing yields contributors; the empty list otherwise keeps the
            // AddRange in Build harmless.
            if (this._id924Device.IPMode == IPAllocationMode.Static)
            {
                return StaticDnsContributers();
            }

            return new List<IContributor>();
        }

        /// <summary>
        /// Gateway, primary DNS and backup DNS, in that order, each resolved from the device's
        /// address id through NetworkServices.
        /// </summary>
        private List<IContributor> StaticDnsContributers()
        {
            return new List<IContributor>
            {
                new DefaultGatewayContributor(this._id924Device.DefaultGatewayID, this._factory.NetworkServices, this._id924Device.Type, this._id924Device.FirmwareVersion),
                new PrimaryDNSServerContributor(this._id924Device.DNSServerAddressID, this._factory.NetworkServices, this._id924Device.Type, this._id924Device.FirmwareVersion),
                new BackupDNSServerContributor(this._id924Device.BackupDNSServerAddressID, this._factory.NetworkServices, this._id924Device.Type, this._id924Device.FirmwareVersion)
            };
        }
    }
}
