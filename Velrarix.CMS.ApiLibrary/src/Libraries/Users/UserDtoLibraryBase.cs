/*
 * Builds the API's view of a user record and supplies default settings for creating users and
 * templates. ConvertUserToDto flattens a business User into a UserDto with General, Turret,
 * Intercom, Recording and DefaultAppearance sections. Related records held as integer ids are
 * turned into Guids through per-lookup helpers, each resolving its data access service from the
 * shared service provider. The GetDefault* builders read column defaults declared on User through
 * DataColumnAttribute and cast them to the matching enums. IdShouldCorrespondsToUserRecordType and
 * IsTemplate check, through the injected users data access, whether a Guid names a user or a
 * template.
 */
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Localisation;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Pbxs;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Users.Policies;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users
{
    /// <summary>
    /// Base for user-facing API libraries; derived classes use these protected helpers and the
    /// shared _userDataAccess rather than querying users themselves.
    /// </summary>
    public class UserDtoLibraryBase : ApiLibraryBase
    {
        protected const int kUserTemplateTimeout = 300;
        /// <summary>
        /// Set once in the constructor; used both for Guid-to-id resolution and for template
        /// checks.
        /// </summary>
        protected readonly IUsersDataAccess _userDataAccess;

        public UserDtoLibraryBase(ISettings settings, IServiceProvider serviceProvider, IUsersDataAccess usersDataAccess, ILogger log)
            : base(settings, serviceProvider, log)
        {
            _userDataAccess = usersDataAccess;
        }

        /// <summary>
        /// Converts a <see cref="User"/> object to a <see cref="UserDto"/> object.
        /// </summary>
        /// <param name="user">The <see cref="User"/> object to convert (never null).</param>
        /// <returns>The <see cref="UserDto"/> object.</returns>
        protected UserDto ConvertUserToDto(User user)
        {
            // UserConverter fills the top-level fields; the sections below are assigned afterwards
            // and replace whatever the converter may have set for them.
            UserDto dto = UserConverter.ToDto(user);
            // Enum values are exposed as their names, not numbers; Enum.GetName returns null for a
            // stored number with no matching member, so such a value reaches the client as null.
            dto.General = new UserGeneralDto
            {
                Name = user.Name,
                LocalMuting = Enum.GetName(typeof(LocalMuting), user.LocalDipping),
                AdditionalInformationOne = user.AdditionalInformationOne,
                AdditionalInformationTwo = user.AdditionalInformationTwo,
                AudioRestoreDelay = user.AudioRestoreDelay,
                LatchingType = Enum.GetName(typeof(LatchingType), user.LatchingType),
                LocalDippingLevelReduction = Enum.GetName(typeof(LocalDippingLevelReduction), user.LocalDippingLevelReduction),
                QuietOfficeDevice = Enum.GetName(typeof(QuietOfficeDevice), user.QuietOfficeDevice),
                QuietOfficeMode = user.QuietOfficeMode,
                CiscoDeviceNamePrefix = user.CiscoDeviceNamePrefix,
                RowVersion = user.UserRowVersion,
                SipRowVersion = user.SipUserRowVersion,
                HandsetPreference = Enum.GetName(typeof(HandsetPreference), user.HandsetPreference),
                PreferencesId = GetGuidForPreferences(user.PreferencesId),
                PrivilegesId = GetGuidForPrivileges(user.PrivilegesId)
            };

            dto.Turret = new TurretDto
            {
                AnswerOnIdleHandset = Enum.GetName(typeof(AnswerOnIdleHandset), user.AnswerOnIdleHandset),
                AutoHideMenu = user.AutoHideMenu,
                AutoHoldClearMode = Enum.GetName(typeof(AutoHoldClearMode), user.AutoHoldClearMode),
                DoubleTapSpeakerToHandset = user.DoubleTapSpeakerToHandset,
                LoudListen = user.LoudListen,
                MoveToIdleHandset = Enum.GetName(typeof(MoveToIdleHandset), user.MoveToIdleHandset),
                RowVersion = user.SipUserRowVersion,
                KeyPressTones = user.KeyPressTones,
                IntercomAudioDevice = Enum.GetName(typeof(Id808IntercomAudioDevice), user.IntercomAudioDevice),
                HandsetPrivacyDefault = Enum.GetName(typeof(HandsetPrivacyDefault), user.HandsetPrivacyDefault),
                VoicemailId = GetGuidForVoicemail(user.VoicemailId),
                SpeakerPageNamingId = GetGuidForSpeakerPageNaming(user.SpeakerPageNamingId)
            };

            dto.Intercom = new IntercomDto
            {
                DialNumber = user.DialNumber,
                LogonId = user.IntercomLogonId,
                TalkLatched = user.TalkLatched,
                RowVersion = user.IntercomUserRowVersion
            };

            dto.UserRecording = new UserRecordingDto
            {
                RecordingMode = Enum.GetName(typeof(RecordingMode), user.RecordingMode),
                RecordingWarningTone = user.RecordingWarningTone,
                RecordingToneTelephonyCalls = user.RecordingToneTelephoneCalls,
                RecordingToneARD = user.RecordingToneARD,
                RecordingToneHoot = user.RecordingToneHoot,
                RecordingToneMRD = user.RecordingToneMRD,
                ID704RecordingId = GetGuidForRecording(user.ID704RecordingId),
                ID712RecordingId = GetGuidForRecording(user.ID712RecordingId),
                SE708RecordingId = GetGuidForRecording(user.SE708RecordingId),
                ITurretRecordingId = GetGuidForRecording(user.ITurretRecordingId),
                ARIARecordingId = GetGuidForRecording(user.ARIARecordingId),
                AYRERecordingId = GetGuidForRecording(user.AYRERecordingId)
            };

            // Unlike the other lookups, a missing appearance row yields a null Guid instead of an
            // exception, because the helper uses a null-conditional read.
            dto.DefaultAppearance = new DefaultAppearanceDto
            {
                DefaultAppearanceGuid = GetGuidForDefaultAppearanceEntry(user.DefaultAppearanceEntry)
            };
            return dto;
        }

        /// <summary>
        /// Returns null both when the user has no default appearance entry and when the id matches
        /// no appearance row.
        /// </summary>
        private Guid? GetGuidForDefaultAppearanceEntry(int? id)
        {
            if (id == null)
            {
                return null;
            }
            // AsNoTracking keeps these read-only lookups out of the context's change tracker; the
            // query filters on the nullable id's Value after the null check.
            var result = _serviceProvider.GetService<IPbxAppearanceDataAccess>().ListDataEntities().AsNoTracking().FirstOrDefault(k => k.Id == id.Value);
            return result?.Guid;
        }

        /// <summary>
        /// Takes the first preference row with this id and reads its Guid directly; if no row
        /// matches, FirstOrDefault yields null and reading Guid throws, so the id must exist.
        /// </summary>
        private Guid GetGuidForPreferences(int id)
        {
            return _serviceProvider.GetService<IPreferenceDataAccess>().ListDataEntities().AsNoTracking().FirstOrDefault(k => k.Id == id).Guid;
        }

        /// <summary>
        /// Same pattern as the preferences lookup: the privilege row must exist or the Guid read
        /// throws.
        /// </summary>
        private Guid GetGuidForPrivileges(int id)
        {
            return _serviceProvider.GetService<IPrivilegeDataAccess>().ListDataEntities().AsNoTracking().FirstOrDefault(k => k.Id == id).Guid;
        }

        /// <summary>
        /// A null voicemail id maps to a null Guid; a non-null id must match a voicemail row, since
        /// the result is read without a null check.
        /// </summary>
        private Guid? GetGuidForVoicemail(int? id)
        {
            if (id == null)
            {
                return null;
            }
            // Comparing k.Id with the nullable id lifts the comparison, which matches only when id
            // has a value, already guaranteed by the check above.
            return _serviceProvider.GetService<IVoicemailDataAccess>().ListDataEntities().AsNoTracking().FirstOrDefault(k => k.Id == id).Guid;
        }

        /// <summary>
        /// Shared by all six recording fields of the DTO; every id passed must exist in the
        /// recording policy table.
        /// </summary>
        private Guid GetGuidForRecording(int id)
        {
            return _serviceProvider.GetService<IUserPolicyRecordingDataAccess>().ListDataEntities().AsNoTracking().FirstOrDefault(k => k.Id == id).Guid;
        }

        /// <summary>
        /// Same null handling as the voicemail lookup: null id gives null, otherwise the row must
        /// exist.
        /// </summary>
        private Guid? GetGuidForSpeakerPageNaming(int? id)
        {
            if (id == null)
            {
                return null;
            }
            return _serviceProvider.GetService<ISpeakerPageNamingDataAccess>().ListDataEntities().AsNoTracking().FirstOrDefault(k => k.Id == id).Guid;
        }


        /// <summary>
        /// Checks if the given guid corresponds to a user
        /// </summary>
        /// <param name="guid">The guid to check</param>
        /// <param name="userRecordType">The expected record type</param>
        /// <param name="id">The id corresponding to the guid</param>
        /// <param name="error">The error generated by this check</param>
        /// <returns>True if the guid corresponds to a record of the expected type</returns>
        protected bool IdShouldCorrespondsToUserRecordType(Guid guid, UserRecordType userRecordType, out int id, out Error error)
        {
            //Returns -1 if guid is not found
            id = _userDataAccess.GetRealId(guid);
            //Check if the guid is found
            if (id == NONEXISTANT_ID)
            {
                // Any record type other than User reports a missing template here, so an
                // unrecognised type with an unknown Guid gets UserTemplateNotFound before reaching
                // the default branch below.
                error = userRecordType == UserRecordType.User ? Errors.Users.NotFound : Errors.Users.UserTemplateNotFound;
                return false;
            }

            switch (userRecordType)
            {
                // A user is expected; the check passes only when the record is not a template, and
                // error is cleared to null on success.
                case UserRecordType.User:
                    //Check if record is a template.
                    bool isTemplate = _userDataAccess.IsTemplate(id);
                    error = isTemplate ? Errors.Users.InvalidUserId : null;
                    return !isTemplate;

                // Mirror of the user case: the check passes only when the record is a template.
                case UserRecordType.Template:
                    //Check if record is a template.
                    bool isTemplateType = _userDataAccess.IsTemplate(id);
                    error = isTemplateType ? null : Errors.Users.InvalidTemplateId;
                    return isTemplateType;

                // Reached only for a Guid that exists but a record type not handled above; id
                // keeps the resolved value even though false is returned.
                default:
                    error = Error.Unexpected("Template.Check", Resource.InvalidIdentifier);
                    return false;
            }
        }

        /// <summary>
        /// Board, span and egress path start empty and desk station preferences start null, so
        /// callers fill or override them as needed.
        /// </summary>
        protected UserISeriesParams GetDefaultISeriesParams()
        {
            string physicalBoardId = string.Empty;
            string spanNumber = string.Empty;
            string eastWestEgressPath = string.Empty;
            // int.Parse throws on a null or non-numeric default, whereas the Convert.ToInt32 calls
            // below turn a null string into 0.
            eCallWaitingAlertMode callWaitingAlertMode = (eCallWaitingAlertMode)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.CallWaitingMode)));
            HandsetMode onOffSwitchPreference = (HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.OnOffSwitchPreference)));
            HandsetMode pushButtonPreference = (HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.PushButtonPreference)));
            HandsetMode cbMicrophonePreference = (HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.CBMicrophonePreference)));
            HandsetMode headsetPreference = (HandsetMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.HeadsetPreference)));
            DeskstationPreferencesParams deskStationPreferences = null;
            return new UserISeriesParams(spanNumber, eastWestEgressPath, callWaitingAlertMode, cbMicrophonePreference, onOffSwitchPreference, pushButtonPreference, headsetPreference, physicalBoardId, deskStationPreferences);
        }

        /// <summary>
        /// Static because it reads only the given arguments and User's column defaults; the
        /// optional string arguments default to empty strings.
        /// </summary>
        protected static UserGeneralParams GetDefaultUserDetailsParams(string name, Preferences preferences, Privileges priviledges, string ciscoDeviceNamePrefix = "", string additionalInformationOne = "", string additionalInformationTwo = "")
        {
            // Only the ids of the given preferences and privileges objects are used, so both
            // objects must be non-null.
            int preferencesId = preferences.ID;
            int privilegesId = priviledges.ID;
            LocalMuting localMutingMode = (LocalMuting)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.LocalDipping)));
            LocalDippingLevelReduction localDippingReduction = (LocalDippingLevelReduction)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.LocalDippingLevelReduction)));
            int audioRestoreDelay = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.AudioRestoreDelay)));
            LatchingType latching = (LatchingType)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.LatchingType)));
            QuietOfficeDevice quietOfficeSetting = (QuietOfficeDevice)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.QuietOfficeDevice)));
            // Quiet office mode is derived, not read: it is on whenever the default device is
            // anything other than Disabled.
            bool quietOfficeMode = quietOfficeSetting != QuietOfficeDevice.Disabled;
            HandsetPreference handsetPreference = (HandsetPreference)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.HandsetPreference)));
            // Priority level is left null in the defaults, passed in the fifth position.
            int? priorityLevel = null;
            return new UserGeneralParams(name, localMutingMode, localDippingReduction, audioRestoreDelay, priorityLevel, latching, quietOfficeMode,
                                        quietOfficeSetting, null, preferencesId, privilegesId, handsetPreference, ciscoDeviceNamePrefix,
                                        additionalInformationOne, additionalInformationTwo);
        }

        /// <summary>
        /// Voicemail comes from the supplied UserDefaults, while every other turret setting comes
        /// from User's column defaults.
        /// </summary>
        protected UserTurretParams GetDefaultITurretParams(UserDefaults defaults, string logonName = "", string logonPassword = "")
        {
            int? voicemailId = defaults.VoicemailId;
            MoveToIdleHandset moveToIdleHandset = (MoveToIdleHandset)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.MoveToIdleHandset)));
            TurretUserDeviceSettingsParams turretUserDeviceSettings = null;
            // Builds the two expansion-unit entries from GetDefaultIE801UserParams below.
            List<iE801UserParams> iE801Values = GetDefaultIE801UserParams();
            AutoHoldClearMode autoHoldClearMode = (AutoHoldClearMode)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.AutoHoldClearMode)));
            // These defaults are stored as boolean text, so they are parsed to bool first and then
            // to 0 or 1 before the enum cast; for example "true" becomes 1.
            AnswerOnIdleHandset answerOnIdleHandset = (AnswerOnIdleHandset)Convert.ToInt32(Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.AnswerOnIdleHandset))));
            HandsetPrivacyDefault handsetPrivacyDefault = (HandsetPrivacyDefault)Convert.ToInt32(Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.HandsetPrivacyDefault))));
            bool tapSpeakerForHandset = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.DoubleTapSpeakerToHandset)));
            bool autoHideMenu = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.AutoHideMenu)));
            bool keyPressTones = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.KeyPressTones)));
            bool loudListen = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.LoudListen)));
            Id808IntercomAudioDevice intercomAudioDevice = (Id808IntercomAudioDevice)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.IntercomAudioDevice)));
            // The constructor takes its arguments by position, so the order here must stay in step
            // with it; the fourth argument is fixed to an empty string.
            return new UserTurretParams(logonName, logonPassword, moveToIdleHandset, string.Empty, voicemailId, turretUserDeviceSettings, iE801Values, autoHoldClearMode,
                answerOnIdleHandset, tapSpeakerForHandset, autoHideMenu, keyPressTones, loudListen, handsetPrivacyDefault, intercomAudioDevice);
        }

        /// <summary>
        /// Returns a fresh list on every call, with one entry for each of the first and second
        /// expansion units, both with the same empty strings and two true flags.
        /// </summary>
        protected List<iE801UserParams> GetDefaultIE801UserParams()
        {
            return new List<iE801UserParams>
            {
                new iE801UserParams(iE801ExpansionUnit.FirstUnit, string.Empty, true, true, string.Empty, string.Empty),
                new iE801UserParams(iE801ExpansionUnit.SecondUnit, string.Empty, true, true, string.Empty, string.Empty)
            };
        }

        /// <summary>
        /// Acoustic shock protection starts enabled, the device id is fixed to -1 and the row
        /// version is empty.
        /// </summary>
        protected IntercomUserDeviceSettingsParams GetIntercomUserDeviceSettingsParams()
        {
            return new IntercomUserDeviceSettingsParams
            {
                AcousticShockProtection = true, 
                DeviceId = -1,
                RowVersion = string.Empty
            };
        }

        /// <summary>
        /// Talk latching comes from the User column default; the logon id, PIN and dial number
        /// default to empty strings.
        /// </summary>
        protected UserIntercomParams GetDefaultIntercomParams(string logonId = "", string logonPin = "", string dialNumber = "")
        {
            bool talkLatched = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.TalkLatched)));
            // Every call creates new device settings through GetIntercomUserDeviceSettingsParams,
            // so no two parameter objects share one settings instance.
            return new UserIntercomParams(string.Empty, logonId, logonPin, dialNumber, null, talkLatched, GetIntercomUserDeviceSettingsParams());
        }

        /// <summary>
        /// Recording mode and the six per-device recording ids come from UserDefaults; the five
        /// tone flags come from User's column defaults.
        /// </summary>
        protected UserRecordingParams GetDefaultUserRecordingParams(UserDefaults defaults)
        {
            bool warningTones = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.RecordingWarningTone)));
            bool telephonyTones = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.RecordingToneTelephoneCalls)));
            bool ardTones = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.RecordingToneARD)));
            bool mrdTones = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.RecordingToneMRD)));
            bool hootTones = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(User), nameof(User.RecordingToneHoot)));
            // The arguments are positional and listed in an order different from the DTO's
            // recording fields, so any change must follow the constructor's signature.
            return new UserRecordingParams(defaults.RecordingMode, defaults.ITurretRecordingId, defaults.AYRERecordingId, defaults.ARIARecordingId, 
                                            defaults.ID712RecordingId, defaults.SE708RecordingId, defaults.ID704RecordingId, warningTones, telephonyTones,
                                            ardTones, mrdTones, hootTones);
        }

        /// <summary>
        /// Checks whether the user record with the given guid is a template
        /// </summary>
        /// <param name="guid">The guid of the user or template </param>
        /// <returns>True if the record is a template</returns>
        public bool IsTemplate(Guid guid)
        {
            // Overload taking a Guid; the record-type check above uses the integer-id form after
            // resolving the Guid.
            return _userDataAccess.IsTemplate(guid);
        }
    }
}
