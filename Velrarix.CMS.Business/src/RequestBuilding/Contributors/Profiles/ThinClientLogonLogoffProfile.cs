/*
 * Builds the logon/logoff profile for a thin client, which must be an ID924. With a seated user it
 * sends the logon name, stored encrypted password, display name and cloudbase collection id, then
 * that user's settings for this device. With no user it sends empty strings and collection id "0"
 * for the same four keys, and no device settings. The constructor checks its arguments, so Build
 * only runs on a valid factory and ID924.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using UserDeviceSettings = Velrarix.CMS.BusinessModel.UserDevicePreferences.UserDeviceSettings;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    internal class ThinClientLogonLogoffProfile : IContributor
    {
        readonly BusinessProcessFactory _factory;
        private readonly User _seatedUser;
        private readonly ID924 _id924;
        private readonly int _cloudBaseCollectionId;

        /// <summary>
        /// A null factory or device throws ArgumentNullException, and a device that is not an ID924
        /// throws BadLogicException. A null user is allowed and selects the logoff branch of Build.
        /// </summary>
        public ThinClientLogonLogoffProfile(BusinessProcessFactory factory, Device device, int cloudBaseCollectionId, User user)
        {
            if (factory == null) { throw new ArgumentNullException("factory"); }

            if (device == null) { throw new ArgumentNullException("device"); }

            _factory = factory;

            _id924 = device as ID924;
            if (_id924 == null)
				throw new BadLogicException("No device found for iD924");

            _seatedUser = user;

            _cloudBaseCollectionId = cloudBaseCollectionId;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            BuildUserSettings(builder);
        }

        private void BuildUserSettings(ContributorBuilderDelegate builder)
        {
            if (_seatedUser != null)
            {
                builder("UI_CURRENT_USER_ID", _seatedUser.LogonName);
                builder("UI_CURRENT_USER_PASSWORD_HASH", _seatedUser.EncryptedLogonPassword);
                builder("UI_USER_NAME", _seatedUser.Name);
                builder("UI_CLOUDBASE_COLLECTION_ID", _cloudBaseCollectionId.ToString());
                // Device settings are fetched only for a seated user, because the lookup needs the
                // user's id.
                BuildUserDeviceSettings(builder);
            }
            else
            {
                builder("UI_CURRENT_USER_ID", string.Empty);
                builder("UI_CURRENT_USER_PASSWORD_HASH", string.Empty);
                builder("UI_USER_NAME", string.Empty);
                builder("UI_CLOUDBASE_COLLECTION_ID", "0");
            }
        }

        private void BuildUserDeviceSettings(ContributorBuilderDelegate builder)
        {
            // The settings are looked up by user id and ID924 id together, so the same user can
            // get different values on another device.
            UserDeviceSettings settings = _factory.UserDeviceSettings.GetUserDeviceSettings(_seatedUser.Id, _id924.Id);

            builder("HEADSET_MIC_SELECT", (string)(TrueFalseBool)settings.HeadsetMicPreferred);
            builder("HEADSET_HANDSET", CommsValueAttribute.GetString(settings.HeadsetHandsetAssociation));
            builder("DISPLAY_BRIGHTNESS", settings.AyreScreenBrightness.ToString());
            builder("MONO_SPEAKERS", (string)(OnOffBool)settings.MonoSpeakersEnabled);
        }
    }
}
