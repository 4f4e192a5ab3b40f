/*
 * Checks that seated users whose recording mode is AlwaysRecord can still be recorded under a
 * given recording setup. The instance methods walk seated user ids, load each user, keep only
 * AlwaysRecord users and hand the relevant policy and seated deskstation device to a
 * caller-supplied callback that does the real check. The static check and the extension methods
 * load the primary and secondary voice recorders for a Recording and throw when neither exists or,
 * for devices without usable IP6, neither offers an IPv4-reachable address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess
{
    using Velrarix.CMS.Business.Properties;
    using Velrarix.CMS.Exceptions;

    /// <summary>
    /// Every instance method reads users through the factory passed to the constructor.
    /// </summary>
    internal class RecordingValidator
    {
        private readonly BusinessProcessFactory _factory;

        public RecordingValidator(BusinessProcessFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// The callback gets the policy value that userDefaults returns for this recording type and
        /// the device type, along with the seated deskstation device; users in any other recording
        /// mode are skipped without a call.
        /// </summary>
        public void EnsureValidDefaultUserRecordingConfigurationForAlwayRecordUsers(
            UserDefaults userDefaults /* Cloudbase */,
            UserRecordingPolicyType userRecordingType /* Cloudbase */,
            IEnumerable<int> seatedUserIds,
            Action<int, BusinessModel.Device> ValidationAction)
        {
            // When there are more than ten ids, ListUsers is called once before the loop and its
            // result is not used here. Count() also enumerates seatedUserIds, so a lazy sequence
            // is enumerated twice.
            if (seatedUserIds.Count() > 10)
                _factory.User.ListUsers();

            foreach (var seatedUserId in seatedUserIds)
            {
                var user = _factory.User.LoadUser(seatedUserId);
                if (user.RecordingMode == RecordingMode.AlwaysRecord)
                {
                    // The device type is derived from SeatedDevice, while the callback below
                    // receives SeatedDeskstationDevice.
                    var deviceType = user.SeatedDevice.GetDeviceTypeFromInterface();
                    int allowed = userDefaults.GetPolicyForUserRecordingType(userRecordingType, deviceType);

                    ValidationAction(
                        allowed,
                        user.SeatedDeskstationDevice );
                }
            }
        }

        /// <summary>
        /// The callback gets the same recording policy each time, plus whether the seated
        /// deskstation device counts as IP6 compatible and configured for its firmware version and
        /// IP6 address.
        /// </summary>
        public  void EnsureValidRecordingConfigurationForAlwayRecordUsers(
            Recording deviceRecordingPolicy,
            IEnumerable<int> seatedUserIds,
            Action<Recording, bool> ValidationAction)
        {
            if (seatedUserIds.Count() > 10)
                _factory.User.ListUsers();
            foreach (var seatedUserId in seatedUserIds)
            {
                var user = _factory.User.LoadUser(seatedUserId);
                if (user.RecordingMode == RecordingMode.AlwaysRecord)
                {
                    ValidationAction(
                        deviceRecordingPolicy,
                        user.SeatedDeskstationDevice.Type.IsDeviceIP6CompatibleAndConfigured(user.SeatedDeskstationDevice.FirmwareVersion, user.SeatedDeskstationDevice.IP6Address) );
                }
            }
        }

        /// <summary>
        /// The audio source sequence is passed to the callback unchanged, once per AlwaysRecord
        /// user.
        /// </summary>
        public  void EnsureValidUserRecordingConfigurationForAlwayRecordUsers(
            IEnumerable<IUserRecordingAudioSource> userRecordingAudioSources,
            IEnumerable<int> seatedUserIds,
            Action<IEnumerable<IUserRecordingAudioSource>, BusinessModel.Device> ValidationAction)
        {
            if (seatedUserIds.Count() > 10)
                _factory.User.ListUsers();
            foreach (var seatedUserId in seatedUserIds)
            {
                var user = _factory.User.LoadUser(seatedUserId);
                if (user.RecordingMode == RecordingMode.AlwaysRecord)
                {
                    ValidationAction(
                        userRecordingAudioSources,
                        user.SeatedDeskstationDevice);
                }
            }
        }

        /// <summary>
        /// Throws the supplied exception, or a default SeatingRecordingNotConfiguredException when
        /// none is given, if no recorder address id is set. When the device supports IP6, that is
        /// the only check. Otherwise at least one configured recorder must have a valid IPv4
        /// address.
        /// </summary>
        public static void EnsureRecordingHasVoiceRecorderConfigured(BusinessProcessFactory factory, Recording recording, bool seatedDeviceSupportsIP6, Exception ex = null)
        {
            if (!recording.PrimaryVoiceRecorderAddressId.HasValue && !recording.SecondaryVoiceRecorderAddressId.HasValue)
            {
                throw ex ?? new SeatingRecordingNotConfiguredException();
            }

            // validate record is configured to send the stream in a format the MTD supports.
            if (!seatedDeviceSupportsIP6)
            {
                var hasIP4 = false;
                if (recording.PrimaryVoiceRecorderAddressId.HasValue)
                {
                    var primaryVoiceRecorder = factory.NetworkServices.LoadVoiceRecorderByAddress(recording.PrimaryVoiceRecorderAddressId.Value);

                    // The address is looked up on the loaded recorder by the same id used to load
                    // that recorder, then tested as an InterNetwork (IPv4) address.
                    if (Common.NetworkAddress.ValidAddress(primaryVoiceRecorder.GetVoiceRecorderAddress(recording.PrimaryVoiceRecorderAddressId.Value).Address, AddressFamily.InterNetwork))
                    {
                        hasIP4 = true;
                    }
                }

                // The secondary recorder is loaded only when the primary is missing or not IPv4.
                // For example, an IPv6-only primary and an IPv4 secondary pass, and the secondary
                // is never loaded if the primary already has IPv4.
                if (!hasIP4 && recording.SecondaryVoiceRecorderAddressId.HasValue)
                {
                    var secondaryVoiceRecorder = factory.NetworkServices.LoadVoiceRecorderByAddress(recording.SecondaryVoiceRecorderAddressId.Value);

                    if (Common.NetworkAddress.ValidAddress(secondaryVoiceRecorder.GetVoiceRecorderAddress(recording.SecondaryVoiceRecorderAddressId.Value).Address, AddressFamily.InterNetwork))
                    {
                        hasIP4 = true;
                    }
                }

                // Reached whether a primary, a secondary or both recorders are configured.
                if (!hasIP4)
                {
                    throw ex ?? new SeatingRecordingNotConfiguredException();
                }
            }
        }
    }

    public static class RecordingValidatorExtensions
    {
        public static IEnumerable<BusinessModel.User> SeatedUsers(this IReadOnlyCollection<DeviceLite> devices, BusinessProcessFactory factory)
        {
            // The sequence is lazy, so each enumeration loads the users again, and it can yield
            // null for devices with no user; AlwaysRecord drops those.
            return devices.Select(x => factory.User.LoadUserByDeviceID(x.Id));
        }

        public static IEnumerable<BusinessModel.User> AlwaysRecord(this IEnumerable<BusinessModel.User> users)
        {
            return users.Where(user => null != user && RecordingMode.AlwaysRecord == user.RecordingMode);
        }

        /// <summary>
        /// Returns zero, one or two recorders, primary first, loading each one that has an address
        /// id.
        /// </summary>
        private static IEnumerable<VoiceRecorder> GetVoiceRecorders(this Recording recording, BusinessProcessFactory factory)
        {
            var voiceRecorders = new List<VoiceRecorder>();

            if (recording.PrimaryVoiceRecorderAddressId.HasValue)
                voiceRecorders.Add(factory.NetworkServices.LoadVoiceRecorderByAddress(recording.PrimaryVoiceRecorderAddressId.Value));

            if (recording.SecondaryVoiceRecorderAddressId.HasValue)
                voiceRecorders.Add(factory.NetworkServices.LoadVoiceRecorderByAddress(recording.SecondaryVoiceRecorderAddressId.Value));

            return voiceRecorders;
        }

        private static bool HasVoiceRecorder(this Recording recording, BusinessProcessFactory factory)
        {
            return recording.GetVoiceRecorders(factory).Any();
        }

        /// <summary>
        /// Unlike the static check, this counts an address as usable by its AddressType (Private or
        /// Public) rather than by parsing it. Recorders are loaded once by HasVoiceRecorder and
        /// again below.
        /// </summary>
        public static void EnsureVoiceRecorderAvailable(this Recording recording, BusinessProcessFactory factory, bool deviceHasIP6, Exception ex)
        {
            if (!HasVoiceRecorder(recording, factory))
            {
                throw ex;
            }

            // validate a public or private VoiceRecorderAddress has been configure
            if (!deviceHasIP6)
            {
                var hasIP4 = false;
                VoiceRecorder primaryVoiceRecorder = null;
                VoiceRecorder secondaryVoiceRecorder = null;

                if (recording.PrimaryVoiceRecorderAddressId.HasValue)
                {
                    primaryVoiceRecorder = factory.NetworkServices.LoadVoiceRecorderByAddress(recording.PrimaryVoiceRecorderAddressId.Value);
                }

                if (recording.SecondaryVoiceRecorderAddressId.HasValue)
                {
                    secondaryVoiceRecorder = factory.NetworkServices.LoadVoiceRecorderByAddress(recording.SecondaryVoiceRecorderAddressId.Value);
                }

                if (primaryVoiceRecorder != null)
                {
                    var primaryVRAddress = primaryVoiceRecorder.GetVoiceRecorderAddress(recording.PrimaryVoiceRecorderAddressId.Value);

                    // Any other address type on the primary leaves hasIP4 false, so the secondary
                    // has to supply it.
                    if (primaryVRAddress.AddressType == AddressType.Private || primaryVRAddress.AddressType == AddressType.Public)
                    {
                        hasIP4 = true;
                    }
                }

                if (secondaryVoiceRecorder != null)
                {
                    var secondaryVRAddress = secondaryVoiceRecorder.GetVoiceRecorderAddress(recording.SecondaryVoiceRecorderAddressId.Value);

                    if (secondaryVRAddress.AddressType == AddressType.Private || secondaryVRAddress.AddressType == AddressType.Public)
                    {
                        // Unlike the static check, the secondary is examined even when the primary
                        // already qualified; the result is the same either way.
                        hasIP4 = true;
                    }
                }

                if (!hasIP4)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Loads the recording once and checks it against every AlwaysRecord user seated at the
        /// given devices. The first failure throws a UserRecordingValidationException with the
        /// Cloudbase message.
        /// </summary>
        public static void EnsureSeatedUsersWithAlwaysRecordHasVoiceRecorder(this CloudBaseCollection collection, int recordingId, IReadOnlyCollection<DeviceLite> devices, BusinessProcessFactory factory)
        {
            Recording recording = factory.DevicePolicies.LoadRecording(recordingId);

            // Same pre-call as in the instance methods, applied when more than ten devices are
            // given.
            if (devices.Count() > 10)
                factory.User.ListUsers();

            foreach (var device in devices)
            {
                var user = factory.User.LoadUserByDeviceID(device.Id);
                // Devices with no seated user are skipped.
                if (null == user)
                {
                    continue;
                }

                if (RecordingMode.AlwaysRecord == user.RecordingMode)
                {
                    RecordingValidator.EnsureRecordingHasVoiceRecorderConfigured(
                    factory,
                        recording,
                        user.SeatedDeskstationDevice.Type.IsDeviceIP6CompatibleAndConfigured(user.SeatedDeskstationDevice.FirmwareVersion, user.SeatedDeskstationDevice.IP6Address),
                        new UserRecordingValidationException(Resources.VR_AlwayRecordUserNotBeRecorded_Cloudbase));
                }
            }
        }
    }
}
