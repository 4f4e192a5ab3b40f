/*
 * Business logic for users in the management system. It loads user models through a data access
 * object that is created on first use, and attaches change-notification and load-on-demand
 * handlers to each model. It creates, updates and deletes users and user templates, seats and
 * unseats users at deskstation and thin-client devices, and validates logons. It also manages
 * voice-service channels, speed dials, private directories and call registers. Seating state lives
 * in a user-device seat map reached through a second data access object, while most other changes
 * are made on loaded models and saved by a later Update call. Multi-step updates open a manual
 * transaction, run their helpers, and then commit, or roll back through a shared exception
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Transactions;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using CallRegister = Velrarix.CMS.BusinessModel.Users.CallRegister;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The DataObject attribute lets design-time data-source binding discover this class, and the
    /// DataObjectMethod tags below mark each method as a Select, Insert, Update or Delete operation
    /// for that binding. Methods without the tag are still public but are not offered to such
    /// binding.
    /// </summary>
    [DataObject]
    public class User : BusinessProcessUpdater, IUser
    {
        #region Private field definitions

        //--data access--

        private Business.DataAccess.User _userDA;
        /// <summary>
        /// Built eagerly in the constructor on the same connection as the base class. It holds the
        /// user-device seat map and the logon-name lookups, and the overrides near the end flush,
        /// enlist and clean it up.
        /// </summary>
        private UsersDataAccess _usersEFDataAccess;

        #endregion

        #region Constructors


        /// <summary>
        /// On first read the handler's data access factory creates the object for this connection
        /// and the result is cached in the field. The assignment expression then yields that cached
        /// instance on every later read, so all calls share one object.
        /// </summary>
        protected Business.DataAccess.User UserDA =>  _userDA = _userDA ?? Handler.DataAccess.GetUser(Connection);

        /// <summary>
        /// Only the seat-map data access object is created here; the user data access object waits
        /// for its first use through UserDA.
        /// </summary>
        internal User(BusinessProcessHandler handler)
            : base(handler)
        {   
            _usersEFDataAccess = new UsersDataAccess(Connection);
        }
        #endregion Constructors

        #region Public methods

        //--ListUsers--

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListUsers()
        {
        
            // The collection comes back from the data layer unchanged; wiring below attaches
            // handlers to each contained model, not to the collection itself.
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> users = UserDA.List();
            foreach (Velrarix.CMS.BusinessModel.User u in users)
            {
                // Wiring every listed user means later property changes on any of them reach the
                // request, file, ICS and out-of-sync builders exactly as they would for a single
                // user loaded through LoadUser.
                WireUserEvents(u);
            }
            return users;
        }

        //--List Unseated Users--

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListUnseatedUsers()
        {
            // Same handler wiring as ListUsers, applied to the users the data layer reports as not
            // seated at any device.
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> users = UserDA.ListUnseatedUsers();
            foreach (Velrarix.CMS.BusinessModel.User u in users)
            {
                WireUserEvents(u);
            }
            return users;
        }

        /// <summary>
        /// Only ids are returned, so no models exist to wire. The query selects seated
        /// always-record users by device recording policy id.
        /// </summary>
        public IEnumerable<int> ListSeatedUserIdsByDeviceRecordingPolicy(int recordingId)
        {
            return UserDA.ListAlwaysRecordSeatedUsersIdByDeviceRecordingPolicy(recordingId);
        }

        /// <summary>
        /// Counterpart of the device-policy query, selecting seated always-record users by the user
        /// recording policy id.
        /// </summary>
        public IEnumerable<int> ListSeatedUserIdsByUserRecordingPolicy(int recordingId)
        {
            return UserDA.ListAlwaysRecordSeatedUsersIdByUserRecordingPolicy(recordingId);
        }

        //--ListUsersByGroup--

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListUsersByGroup(int groupId)
        {
            // A non-positive group id returns null rather than an empty collection, so every
            // caller must handle null.
            if (groupId > 0)
            {
                ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> users = UserDA.ListByUserGroup(groupId);
                foreach (Velrarix.CMS.BusinessModel.User u in users)
                {
                    WireUserEvents(u);
                }
                return users;
            }
            return null;
        }

        //--Load User--

        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.User LoadUser(int userId)
        {
            // Non-positive ids return null without a database call; positive ids go to the data
            // layer and the result is wired without a null check.
            if (userId > 0)
            {
                Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);
                WireUserEvents(user);
                return user;
            }
            return null;
        }

        /// <summary>
        /// Re-loads the specified <paramref name="user"/> bypassing type-cache lookup not bogging down connection with open transaction.
        /// </summary>
        /// <param name="user">The user to fetch a fresh copy of using the SP specially made for this case.</param>
        /// <returns>A reloaded fresh copy of the specified <paramref name="user"/>.</returns>
        public Velrarix.CMS.BusinessModel.User ReloadUser(Velrarix.CMS.BusinessModel.User user)
        {
            // The model goes straight to the data layer and the reloaded copy comes back without
            // any handlers attached here.
            return UserDA.ReloadUser(user);
        }

        /// <summary>
        /// Used where only lazy loading of related objects is needed: it attaches the
        /// load-on-demand handlers but not the update notifications that WireUserEvents adds, and
        /// it returns null for non-positive ids.
        /// </summary>
        internal Velrarix.CMS.BusinessModel.User GetUserByID(int userId)
        {
            Velrarix.CMS.BusinessModel.User result = null;
            if (userId > 0)
            {
                result = UserDA.GetUserByID(userId);
                WireUpUserLoadOnDemandEvents(result);
            }
            return result;
        }

        /// <summary>
        /// A device may have no seated user, so the result is checked for null before wiring;
        /// non-positive device ids return null without a query.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.User LoadUserByDeviceID(int deviceId)
        {
            if (deviceId > 0)
            {
                Velrarix.CMS.BusinessModel.User user = UserDA.LoadUserByDeviceID(deviceId);
                if (user != null)
                {
                    WireUserEvents(user);
                }
                return user;
            }
            return null;
        }

        /// <summary>
        /// Creates a User
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.User CreateUser(UserParams userParams)
        {
            // The five parameter groups are unpacked once; UpdateUser, CreateUserTemplate and
            // UpdateUserTemplate use the same grouping.
            UserGeneralParams userDetailsParams = userParams.UserDetailsParams;
            UserISeriesParams iSeriesParams = userParams.ISeriesParams;
            UserTurretParams turretParams = userParams.ITurretParams;
            UserIntercomParams intercomParams = userParams.IntercomParams;
            UserRecordingParams recordingParams = userParams.RecordingParams;

            //create new user object
            Velrarix.CMS.BusinessModel.User user = UserDA.New(
                userDetailsParams.Name,
                iSeriesParams.CallWaitingAlertMode,
                iSeriesParams.CbMicrophoneHsPreference,
                iSeriesParams.OnOffSwitchHsPreference,
                iSeriesParams.PushButtonPreference,
                iSeriesParams.HeadsetPreference,
                intercomParams.DomainId,
                userDetailsParams.PrivilegesId,
                userDetailsParams.PreferencesId,
                recordingParams.ITurretRecordingId,
                recordingParams.AYRERecordingId,
                recordingParams.ARIARecordingId,
                recordingParams.ID712RecordingId,
                recordingParams.SE708RecordingId,
                recordingParams.ID704RecordingId);
            // Fields that the data layer's constructor call does not take are set one by one
            // afterwards. These plain assignments have no order dependence among themselves.
            user.LocalDipping = userDetailsParams.LocalDipping;
            user.LocalDippingLevelReduction = userDetailsParams.LocalDippingLevelReduction;
            user.AudioRestoreDelay = userDetailsParams.AudioRestoreDelay;
            user.LatchingType = userDetailsParams.LatchingType;
            user.QuietOfficeDevice = userDetailsParams.QuietOfficeDevice;
            user.QuietOfficeMode = userDetailsParams.QuietOfficeMode;
            user.MoveToIdleHandset = turretParams.MoveToIdleHandset;
            user.AutoHoldClearMode = turretParams.AutoHoldClearMode;
            user.AnswerOnIdleHandset = turretParams.AnswerOnIdleHandset;
            user.HandsetPreference = userDetailsParams.HandsetPushButtonMode;
            user.DoubleTapSpeakerToHandset = turretParams.DoubleTapSpeakerToHandset;
            user.AutoHideMenu = turretParams.AutoHideMenu;
            user.KeyPressTones = turretParams.KeyPressTones;
            user.LoudListen = turretParams.LoudListen;
            user.HandsetPrivacyDefault = turretParams.HandsetPrivacyDefault;
            user.IntercomAudioDevice = turretParams.IntercomAudioDevice;
            user.RecordingWarningTone = recordingParams.RecordingWarningTone;
            user.RecordingToneTelephoneCalls = recordingParams.RecordingToneTelephonyCalls;
            user.RecordingToneARD = recordingParams.RecordingToneARD;
            user.RecordingToneMRD = recordingParams.RecordingToneMRD;
            user.RecordingToneHoot = recordingParams.RecordingToneHoot;
            // Each supplied iE801 unit must match its row version, otherwise ConcurrencyException
            // is thrown before the new user is saved.
            UpdateiE801Settings(user, turretParams.iE801Settings);
            // The iSeries and turret helpers only write the PIN or password when a logon is being
            // added or a non-blank secret is supplied; their own comments give the exact rule.
            UpdateISeriesLogonDetails(user, iSeriesParams.LoginId, iSeriesParams.LoginPin);
            UpdateID808LogonDetails(user, turretParams.LogonName, turretParams.LogonPassword);
            // Throws UserIntercomLogonCredentialsException when an intercom logon id is given
            // without a PIN, so a new user cannot get an intercom id with no PIN.
            UpdateIntercomLogonCredentials(user, intercomParams.LogonId, intercomParams.LogonPin);
            user.DialNumber = intercomParams.DialNumber;
            user.TalkLatched = intercomParams.TalkLatched;
            user.VoicemailId = turretParams.VoicemailId;
            user.CiscoDeviceNamePrefix = userDetailsParams.CiscoDeviceNamePrefix;
            user.AdditionalInformationOne = userDetailsParams.AdditionalInformationOne;
            user.AdditionalInformationTwo = userDetailsParams.AdditionalInformationTwo;
            user.RecordingMode = recordingParams.RecordingMode;
            // A global directory update is requested only when the new user has a non-empty dial
            // number.
            OnUserCreatedOrDeleted(intercomParams.DialNumber);
            Domains.ICSFileBuilder.OnUserCreated();
            // Handlers are attached before Update so that the new model is set up like any loaded
            // user for the changes that follow.
            WireUserEvents(user);

            // Saves the new user together with any work queued by the notifications above.
            Update();

            return user;
        }

        /// <summary>
        /// Updates the user instance using the given params.
        /// </summary>
        /// <param name="userParams">The params to update on the user instance.</param>
        /// <returns>The updated user instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public Velrarix.CMS.BusinessModel.User UpdateUser(UserParams userParams)
        {
            UserGeneralParams userDetailsParams = userParams.UserDetailsParams;
            UserISeriesParams iSeriesParams = userParams.ISeriesParams;
            UserTurretParams turretParams = userParams.ITurretParams;
            UserIntercomParams intercomParams = userParams.IntercomParams;
            UserRecordingParams recordingParams = userParams.RecordingParams;

            // Every check below compares the caller's data against this freshly loaded user.
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userParams.Id);

            // Optimistic concurrency: the caller must send back all four row versions it read. If
            // any one differs, ConcurrencyException is thrown before anything changes, so two
            // editors cannot silently overwrite each other.
            EnsureUserRowVersionsAreValid(
                user,
                userParams.RowVersion,
                iSeriesParams.UserRowVersion,
                turretParams.SipUserRowVersion,
                intercomParams.UserRowVersion);

            // Templates are edited through UpdateUserTemplate; this path rejects them.
            EnsureUserIsNotATemplateUser(user);
            // Compared against the user's current deskstation, so a seated user cannot lose, or
            // for turrets rename, the logon their device depends on.
            EnsureUserLogonDetailsAreValid(user, turretParams.LogonName, iSeriesParams.LoginId, intercomParams.LogonId);
            // Handlers are attached before any property changes so they are in place for every
            // change made inside the transaction.
            WireUserEvents(user);

            // ValidateRecordingConfiguration fills these flags from the difference between the
            // stored and requested recording settings, and ProcessUserUpdate consumes them.
            bool bSendVRConfig = false;
            bool bAllocateGeneratedVRPorts = false;
            bool bDeallocateGeneratedVRPorts = false;

            // Runs before the transaction and reads the user's current recording mode and ids. It
            // must therefore come before UpdateRecordingSettings, which overwrites them. It can
            // also throw a validation exception while nothing has been changed yet.
            ValidateRecordingConfiguration(user, recordingParams, ref bSendVRConfig, ref bAllocateGeneratedVRPorts, ref bDeallocateGeneratedVRPorts);

            try
            {
                //USER, PAIRED_USER, USER_DEVICE_SETTINGS, USER_CHANNEL, USER_VOICE_SERVICE, SEATED DESKSTATION DEVICE
                // get manual transaction for large updating handled by SPs or manual updates
                BeginManualTransaction();
                // Inside the transaction the order is: general details, pairing, device-family
                // settings, credentials, per-device settings, intercom and recording.
                // ProcessUserUpdate comes last because it saves everything and then adjusts port
                // overrides for the new recording state.
                UpdateCommonUserDetailsParams(user, userDetailsParams);
                // Changing the pairing can load and modify up to two other users and sends a comms
                // request for each user touched.
                SetPairedUser(user, userDetailsParams.PairedUserId);
                CopyISeriesParameters(user, iSeriesParams);
                CopyUserTurretParameters(user, turretParams); 
                UpdateiE801Settings(user, turretParams.iE801Settings);
                UpdateISeriesLogonDetails(user, iSeriesParams.LoginId, iSeriesParams.LoginPin);
                UpdateID808LogonDetails(user, turretParams.LogonName, turretParams.LogonPassword);
                UpdateDeskstationPreferences(user, iSeriesParams.DeskstationPreferencesParams);
                UpdateTurretUserDeviceSettings(user, turretParams.TurretUserDeviceSettingsParams);
                UpdateIntercomUserDeviceSettings(user, intercomParams.IntercomUserDeviceSettingsParams);
                CopyUserIntercomParameters(user, intercomParams);
                UpdateRecordingSettings(user, recordingParams);
                // Saves the user and applies the port-override changes that the flags computed
                // earlier call for.
                ProcessUserUpdate(user, bSendVRConfig, bAllocateGeneratedVRPorts, bDeallocateGeneratedVRPorts);
                //put the sync in its own method to ensure the transaction is closed
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                // Commits and throws a warning for the RecordIfPossible out-of-ports case;
                // otherwise rolls back and rethrows. Both branches throw, so the return below only
                // runs on success.
                HandleUserUpdateException(ex, user);
            }

            return user;
        }

        /// <summary>
        /// Copies the five iSeries preferences. Parameter and model names differ, for example
        /// CallWaitingAlertMode maps to CallWaitingMode, so new fields must be mapped explicitly.
        /// </summary>
        private static void CopyISeriesParameters(BusinessModel.User user, UserISeriesParams iSeriesParams)
        {
            user.CallWaitingMode = iSeriesParams.CallWaitingAlertMode;
            user.CBMicrophonePreference = iSeriesParams.CbMicrophoneHsPreference;
            user.OnOffSwitchPreference = iSeriesParams.OnOffSwitchHsPreference;
            user.PushButtonPreference = iSeriesParams.PushButtonPreference;
            user.HeadsetPreference = iSeriesParams.HeadsetPreference;
        }

        /// <summary>
        /// With excludeNonApiSettings true, as the turret API update passes, the voicemail id is
        /// left as stored; the other nine turret fields are copied in both cases.
        /// </summary>
        private static void CopyUserTurretParameters(BusinessModel.User user, UserTurretParams turretParams, bool excludeNonApiSettings = false)
        {
            user.MoveToIdleHandset = turretParams.MoveToIdleHandset;
            user.AutoHoldClearMode = turretParams.AutoHoldClearMode;
            user.AnswerOnIdleHandset = turretParams.AnswerOnIdleHandset;
            user.DoubleTapSpeakerToHandset = turretParams.DoubleTapSpeakerToHandset;
            user.AutoHideMenu = turretParams.AutoHideMenu;
            user.KeyPressTones = turretParams.KeyPressTones;
            user.LoudListen = turretParams.LoudListen;
            user.HandsetPrivacyDefault = turretParams.HandsetPrivacyDefault;
            user.IntercomAudioDevice = turretParams.IntercomAudioDevice;

            if (!excludeNonApiSettings)
            {
                user.VoicemailId = turretParams.VoicemailId;
            }
        }

        /// <summary>
        /// With excludeNonApiSettings true the intercom logon credentials and domain membership are
        /// left alone; dial number and talk latching are copied in both cases.
        /// </summary>
        private void CopyUserIntercomParameters(BusinessModel.User user, UserIntercomParams intercomParams, bool excludeNonApiSettings = false)
        {
            if (!excludeNonApiSettings)
            { 
                UpdateIntercomLogonCredentials(user, intercomParams.LogonId, intercomParams.LogonPin);
                UpdateDomainId(user, intercomParams.DomainId);
            }
            user.DialNumber = intercomParams.DialNumber;
            user.TalkLatched = intercomParams.TalkLatched;
        }

        /// <summary>
        /// Only the SIP row version is compared because only turret fields change here. Events are
        /// wired after the checks, so a rejected call attaches no handlers.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User UpdateUserTurretFromApi(int userId, UserTurretParams turretParams)
        {
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);

            EnsureUserIsNotATemplateUser(user);

            if (turretParams.SipUserRowVersion != user.SipUserRowVersion)
            {
                throw new ConcurrencyException();
            }

            WireUserEvents(user);

            try
            {
                // Passes true so the voicemail id cannot be changed through the API.
                CopyUserTurretParameters(user, turretParams, true);
                Update();
            }
            catch (Exception ex)
            {
                HandleUserUpdateException(ex, user);
            }


            return user;
        }

        /// <summary>
        /// Compares only the intercom row version; the caller decides through excludeNonApiSettings
        /// whether credentials and domain are written.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User UpdateUserIntercomFromApi(int userId, UserIntercomParams intercomParams, bool excludeNonApiSettings = false)
        {
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);

            EnsureUserIsNotATemplateUser(user);

            if (intercomParams.UserRowVersion != user.IntercomUserRowVersion)
            {
                throw new ConcurrencyException();
            }

            WireUserEvents(user);
            
            try
            {
                CopyUserIntercomParameters(user, intercomParams, excludeNonApiSettings);
                Update();
            }
            catch (Exception ex)
            {
                HandleUserUpdateException(ex, user);
            }

            return user;
        }

        /// <summary>
        /// Both the user and SIP row versions must match because the general details touch fields
        /// covered by both. Passing true keeps the default appearance, privileges and preferences
        /// ids unchanged.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User UpdateUserDetailsFromApi(int userId, string rowVersion, string sipRowVersion, UserGeneralParams userGeneralParams)
        {
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);

            EnsureUserIsNotATemplateUser(user);

            if (rowVersion != user.UserRowVersion || sipRowVersion != user.SipUserRowVersion)
            {
                throw new ConcurrencyException();
            }

            WireUserEvents(user);

            try
            {
                UpdateCommonUserDetailsParams(user, userGeneralParams, true);
                Update();
            }
            catch (Exception ex)
            {
                HandleUserUpdateException(ex, user);
            }

            return user;
        }

        /// <summary>
        /// Only the SIP row version is compared, matching the turret logon fields changed here.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User UpdateTurretCredentialsFromApi(int userId, string rowVersion, string LogonName, string LogonPassword)
        {
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);

            EnsureUserIsNotATemplateUser(user);

            if (rowVersion != user.SipUserRowVersion)
            {
                throw new ConcurrencyException();
            }

            WireUserEvents(user);

            try
            {
                // Refuses the call when the user has no stored turret logon name and the supplied
                // password is blank, so a first turret logon always comes with a password.
                if (string.IsNullOrWhiteSpace(user.LogonName) && string.IsNullOrWhiteSpace(LogonPassword))
                {
                    throw new VelrarixException(Constants.InvalidUserLogonPasswordMessage);
                }

                // The name is always written; the password is replaced only when it is non-blank
                // or a name is being added.
                UpdateID808LogonDetails(user, LogonName, LogonPassword);
                Update();
            }
            catch (Exception ex)
            {
                HandleUserUpdateException(ex, user);
            }

            return user;
        }

        /// <summary>
        /// Note that this is only for use by the Web API to update output tables. We might
        /// want to move this to the API process, but the BP model seemed sensible here too.
        /// </summary>
        private void ProcessUserUpdate(Velrarix.CMS.BusinessModel.User user, bool bSendVRConfig, bool bAllocateGeneratedVRPorts, bool bDeallocateGeneratedVRPorts)
        {
            // The never-record notification goes to the file builder before Update; the port
            // changes follow after it.
            if (bSendVRConfig)
            {
                Domains.FileBuilder.OnNeverRecordSetOrCleared(user);
            }

            Update();

            // Deallocation runs before allocation. When a recording id change sets both flags, the
            // old generated port overrides on the seated deskstation are removed before new ones
            // are generated.
            if (bDeallocateGeneratedVRPorts)
            {
                Domains.Device.DeallocateGeneratedPortsForDevice(user.SeatedDeskstationDevice);
            }
            if (bAllocateGeneratedVRPorts)
            {
                Domains.Device.GenerateDevicePortOverridesOnUserUpdate(user.SeatedDeskstationDevice);
            }
        }

        /// <summary>
        /// Unlike the UI path, this passes excludeNonApiSettings true, so only the recording mode
        /// and tones change and the per-device recording ids stay as stored.
        /// </summary>
        public void UpdateUserRecordingSettingsFromApi(int userId, UserRecordingParams recordingParams, string userRowVersion, string sipUserRowVersion)
        {
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);

            EnsureUserIsNotATemplateUser(user);

            //Unlike with other functions the SB562Server is not sending all required parameters
            //Although the user and siprowversions will be the same. check if either have been changed
            //Only difference is for this api we don't want to send both userversions
            //Stick with the 'or' check because there are client impliciations to changing it to an 'and'
            if (user.UserRowVersion != userRowVersion && user.SipUserRowVersion != sipUserRowVersion)
            {
                throw new ConcurrencyException();
            }

            UpdateUserRecordingSettings(user, recordingParams, true);
        }

        /// <summary>
        /// Full recording update from the management UI: mode, tones and every per-device recording
        /// id. Templates are rejected first.
        /// </summary>
        public void UpdateUserRecordingSettings(int userId, UserRecordingParams recordingParams)
        {
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);

            EnsureUserIsNotATemplateUser(user);

            UpdateUserRecordingSettings(user, recordingParams);
        }

        /// <summary>
        /// Shared by both public overloads. Validation and flag calculation run outside the
        /// transaction; the settings write, save and port work run inside it, and failures go
        /// through HandleUserUpdateException.
        /// </summary>
        private void UpdateUserRecordingSettings(BusinessModel.User user, UserRecordingParams recordingParams, bool excludeNonApiSettings = false)
        {
            WireUserEvents(user);

            bool bSendVRConfig = false;
            bool bAllocateGeneratedVRPorts = false;
            bool bDeallocateGeneratedVRPorts = false;

            ValidateRecordingConfiguration(user, recordingParams, ref bSendVRConfig, ref bAllocateGeneratedVRPorts, ref bDeallocateGeneratedVRPorts);

            try
            {
                BeginManualTransaction();
                UpdateRecordingSettings(user, recordingParams, excludeNonApiSettings);
                ProcessUserUpdate(user, bSendVRConfig, bAllocateGeneratedVRPorts, bDeallocateGeneratedVRPorts);
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                HandleUserUpdateException(ex, user);
            }
        }

        /// <summary>
        /// Decides whether port overrides must be rebuilt because the recording id for the seated
        /// deskstation's own device type changes; ids for other device types are ignored. For
        /// example, an ID712 user under AlwaysRecord whose ID712RecordingId goes from 3 to 5 gives
        /// true, but a change to ITurretRecordingId alone gives false. NeverRecord, or no seated
        /// deskstation, always gives false. It must run while the user still holds the old ids.
        /// </summary>
        private static bool UserPolicyUpdateRequiresPortOverrides(RecordingMode newRecordingMode, IUserRecordingPolicies userRecordingPolicies, BusinessModel.User user)
        {
            if (newRecordingMode != RecordingMode.NeverRecord
                && user.SeatedDeskstationDevice != null)
            {
                BusinessModel.Device device = user.SeatedDeskstationDevice;
                if (user.ITurretRecordingId != userRecordingPolicies.ITurretRecordingId &&
                    device.Type == DeviceType.ID808)
                {
                    return true;
                }
                // IDUCX devices react to a change in either the AYRE or the ARIA recording id.
                if (user.AYRERecordingId != userRecordingPolicies.AYRERecordingId &&
                    device.Type == DeviceType.IDUCX)
                {
                    return true;
                }
                if (user.ARIARecordingId != userRecordingPolicies.ARIARecordingId &&
                    device.Type == DeviceType.IDUCX)
                {
                    return true;
                }
                if (user.ID712RecordingId != userRecordingPolicies.ID712RecordingId &&
                    device.Type == DeviceType.ID712)
                {
                    return true;
                }
                if (user.SE708RecordingId != userRecordingPolicies.SE708RecordingId &&
                    device.Type == DeviceType.SE708)
                {
                    return true;
                }
                if (user.ID704RecordingId != userRecordingPolicies.ID704RecordingId &&
                    device.Type == DeviceType.ID704)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only an AlwaysRecord request for a user seated at a recording-capable deskstation is
        /// checked. The recording id is picked from the requested policies by the seated device's
        /// type and handed to the policy domain, along with a prebuilt exception naming the user.
        /// </summary>
        private void EnsureUserRecordingPolicyHasAudioSources(BusinessModel.RecordingMode newRecordingMode, IUserRecordingPolicies userRecordingPolicies, BusinessModel.User user)
        {
            if (newRecordingMode == BusinessModel.RecordingMode.AlwaysRecord
                && user.SeatedDeskstationDevice != null
                && user.SeatedDeskstationDevice is IRecordingCapable
            )
            {
                // The type comes from SeatedDevice, which is the thin client when the user sits at
                // one, so it may differ from the deskstation tested above.
                int recordingId = BusinessModel.UserPolicies.UserRecording.GetRecordingIdByDeviceType(userRecordingPolicies, user.SeatedDevice.GetDeviceTypeFromInterface());

                Domains.UserPolicies.EnsureRecordingHasAllAudioSourcesConfigured(recordingId, user.SeatedDeskstationDevice,
                    new UserRecordingValidationException(string.Format(Resources.VR_AlwayRecordUserNotBeRecorded_User, user.Name)));
            }
        }

        /// <summary>
        /// Argument-order overload that forwards to the method below.
        /// </summary>
        private void EnsureUsersSeatedDeviceRecordingPolicyHasVoiceRecorder(BusinessModel.RecordingMode newRecordingMode, BusinessModel.User user)
        {
            EnsureUsersSeatedDeviceRecordingPolicyHasVoiceRecorder(user, newRecordingMode);
        }

        /// <summary>
        /// Only AlwaysRecord users seated at a recording-capable deskstation are checked; everyone
        /// else passes without a query.
        /// </summary>
        private void EnsureUsersSeatedDeviceRecordingPolicyHasVoiceRecorder(BusinessModel.User user, BusinessModel.RecordingMode newRecordingMode)
        {
            if (user.SeatedDeskstationDevice != null
                && newRecordingMode == BusinessModel.RecordingMode.AlwaysRecord)
            {
                BusinessModel.Device device = user.SeatedDeskstationDevice;
                if (device is IRecordingCapable)
                {
                    Domains.DevicePolicies.EnsureRecordingHasVoiceRecorderConfigured(device,
                        new UserRecordingValidationException(string.Format(Resources.VR_AlwayRecordUserWouldNotBeRecorded_User, user.Name)));
                }
            }
        }

        /// <summary>
        /// Issuing this command will trigger Sb5xCommsServer to Resync the users paired users with the current logon status
        /// This command is primarily for resyncing any settings on a users seated device
        /// </summary>
        public void SendPairedUserCommsRequestsByDevice(BusinessModel.Device device)
        {
            // A device without a seated user has no pairing to resend.
            BusinessModel.User user = LoadUserByDeviceID(device.Id);

            if (user == null) return;

            //we can only have a paired user if we have a user seated at a device
            if (user.PairedUserId.HasValue)
            {
                //resend paired user status for original user
                Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(user);

                //resend paired user status for newly paired user
                BusinessModel.User newPairedUser = LoadUser(user.PairedUserId.Value);
                // Both sides of the pair get a comms request so that each device shows the current
                // pairing state.
                Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(newPairedUser);
            }
        }

        /// <summary>
        /// Note that this is only for use by the Web API to update output tables.  We might
        /// want to move this to the API process, but the BP model seemed sensible here too.
        /// </summary>
        private void SetPairedUser(BusinessModel.User user, int? newPairedUserId)
        {
            //We shouldn't (and can't) set this for templates
            if (user.IsTemplate)
            {
                throw new BadLogicException("Can't set paired user on templates.");
            }
            //If the value hasn't changed., don't bother doing anything
            if (user.PairedUserId == newPairedUserId)
            {
                return;
            }
            // Captured before the overwrite because it is the only remaining way to find and clear
            // the previous partner. Example: user 7, paired with 9, is switched to 12. User 7 gets
            // 12, user 9 is checked to point back at 7 and then cleared, and user 12 must be
            // unpaired and not a template before it gets 7. Each of the three users receives a
            // comms request.
            int? existingPairedUser = user.PairedUserId;
            //Save the new paired user value
            user.PairedUserId = newPairedUserId;
            // Sent right after the change so the first user's request reflects the new partner.
            Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(user);

            //If the original user already has a paired user then we need to clear it.
            //(They're only allowed one at a time)
            if (existingPairedUser.HasValue)
            {
                BusinessModel.User oldPairedUser = LoadUser(existingPairedUser.Value);
                //write a sanity-check to ensure that the original pair was paired with this user.  Assuming as I CMS is coded to
                //require consistency, but a manual DB update could invalidate that
                if (oldPairedUser.PairedUserId.Value != user.Id)
                {
                    throw new VelrarixException(Resources.OldPairedUserInvalid);
                }
                //clear the paired-user field on the original paired user
                oldPairedUser.PairedUserId = null;
                Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(oldPairedUser);
            }

            //If we've changed the paired-user to a different user, then we need to update the new paired-user
            if (newPairedUserId.HasValue)
            {
                // Loaded through LoadUser, so the partner has handlers wired and its PairedUserId
                // change below is treated like any other user change.
                BusinessModel.User newPairedUser = LoadUser(newPairedUserId.Value);
                //the new paired user could one of four cases:
                //1) they're not paired with anyone: this is the ideal situation - just assign them this user
                //2) they're paired with someone else: this is a problem, and shouldn't have been allowed into the data access layer
                //   (but be paranoid here)
                //3) they're already paired with this user: this is also a problem.  We've just updated the original user to have this, otherwise
                //   the data validation would have stopped us.  It's possible that the paired user is already paired with this user, but we
                //   should catch that earlier: at the start of this method where we check to see if the user is already set to this newPairedUserId
                //4) they're a template user: a user shouldn't be allowed to be paired to a template.
                if (newPairedUser.PairedUserId.HasValue)
                {
                    throw new VelrarixException(Resources.NewPairedUserInvalid);
                }
                if (newPairedUser.IsTemplate)
                {
                    throw new BadLogicException("Can't set paired user on templates.");
                }
                //assign this user as the new pair
                newPairedUser.PairedUserId = user.Id;
                Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(newPairedUser);
            }
        }

        /// <summary>
        /// Note that this is only for use by the Web API to update output tables.  We might
        /// want to move this to the API process, but the BP model seemed sensible here too.
        /// </summary>
        private void UpdateDeskstationPreferences(BusinessModel.User user, IDeskstationPreferences deskstationPreferences)
        {
            // hit issues with cross-transaction calls, so this needs to be part of the transaction
            if (deskstationPreferences == null)
            {
                return;
            }

            // Loads the current preferences for the device named in the parameters, which need not
            // be the user's seated device.
            DeskstationPreferences preferencesToUpdate = LoadDeskstationPreferences(user.Id, deskstationPreferences.DeskstationDeviceID);

            // A stale row version throws before any preference is changed.
            BaseObject.CheckRowVersionsEqual(preferencesToUpdate.RowVersion, deskstationPreferences.RowVersion);

            preferencesToUpdate.UpdateDeskstationPreferences(deskstationPreferences);
        }

        /// <summary>
        /// Note that this is only for use by the Web API to update output tables.  We might
        /// want to move this to the API process, but the BP model seemed sensible here too.
        /// </summary>
        private void UpdateIntercomUserDeviceSettings(BusinessModel.User user, IntercomUserDeviceSettingsParams newUserDeviceSettings)
        {
            // hit issues with cross-transaction calls, so this needs to be part of the transaction
            if (newUserDeviceSettings == null)
            {
                return;
            }

            // For intercom devices only acoustic shock protection is taken from the parameters,
            // and the row version must still match.
            IntercomUserDeviceSettings updatedUserDeviceSettings = LoadIntercomUserDeviceSettings(user.Id, newUserDeviceSettings.DeviceId);

            BaseObject.CheckRowVersionsEqual(updatedUserDeviceSettings.RowVersion, newUserDeviceSettings.RowVersion);

            updatedUserDeviceSettings.AcousticShockProtection = newUserDeviceSettings.AcousticShockProtection;
        }

        /// <summary>
        /// Note that this is only for use by the Web API to update output tables.  We might
        /// want to move this to the API process, but the BP model seemed sensible here too.
        /// </summary>
        private void UpdateTurretUserDeviceSettings(BusinessModel.User user, TurretUserDeviceSettingsParams newUserDeviceSettings)
        {
            // hit issues with cross-transaction calls, so this needs to be part of the transaction
            if (newUserDeviceSettings == null)
            {
                return;
            }

            // After the same row-version check, eight turret audio settings are copied.
            TurretUserDeviceSettings updatedUserDeviceSettings = LoadTurretUserDeviceSettings(user.Id, newUserDeviceSettings.DeviceId);

            BaseObject.CheckRowVersionsEqual(updatedUserDeviceSettings.RowVersion, newUserDeviceSettings.RowVersion);

            updatedUserDeviceSettings.Handset1SpeakerLevel = newUserDeviceSettings.Handset1SpeakerLevel;
            updatedUserDeviceSettings.Handset2SpeakerLevel = newUserDeviceSettings.Handset2SpeakerLevel;
            updatedUserDeviceSettings.MicrophoneType = newUserDeviceSettings.MicrophoneType;
            updatedUserDeviceSettings.AcousticShockProtection = newUserDeviceSettings.AcousticShockProtection;
            updatedUserDeviceSettings.HandsfreeMicrophoneType = newUserDeviceSettings.HandsfreeMicrophoneType;
            updatedUserDeviceSettings.HeadsetMicPreferred = newUserDeviceSettings.HeadsetMicPreferred;
            updatedUserDeviceSettings.HeadsetHandsetAssociation = newUserDeviceSettings.HeadsetHandsetAssociation;
            updatedUserDeviceSettings.MonoSpeakersEnabled = newUserDeviceSettings.MonoSpeakersEnabled;
        }

        /// <summary>
        /// Note that this is only for use by the Web API to update output tables.  We might
        /// want to move this to the API process, but the BP model seemed sensible here too.
        /// </summary>
        private void UpdateDomainId(BusinessModel.User user, int? domainId)
        {
            // Nothing happens when the domain is unchanged. A new domain id calls only
            // AddDomainUserMember; RemoveDomainUserMember runs only when the domain is being
            // cleared. The user's DomainId property is not assigned in this method.
            if (user.DomainId != domainId)
            {
                if (domainId.HasValue)
                {
                    Domains.Domain.AddDomainUserMember(domainId.Value, user.Id);
                }
                else if (user.DomainId != null)
                {
                    Domains.Domain.RemoveDomainUserMember(user.DomainId.Value, user.Id);
                }
            }
        }

        /// <summary>
        /// The stored name and both arguments must be non-null because their Length is read.
        /// Example: stored name "" with new name "abc" and password "x1" sets both. Stored name
        /// "abc" with a blank password renames the user but keeps the old password, so a blank
        /// password means "no change".
        /// </summary>
        private static void UpdateID808LogonDetails(BusinessModel.User user, string logonName, string logonPassword)
        {
            bool bLogonNameAdded = user.LogonName.Length == 0 && logonName.Length > 0;
            bool bNewLogonPassword = logonPassword.Length > 0;

            user.LogonName = logonName;
            if (bLogonNameAdded || bNewLogonPassword)
            {
                user.LogonPassword = logonPassword;
            }
        }

        /// <summary>
        /// Same rule for the iSeries logon id and PIN: a blank PIN keeps the stored one unless a
        /// logon id is being added.
        /// </summary>
        private static void UpdateISeriesLogonDetails(BusinessModel.User user, string logonId, string logonPin)
        {
            bool bLogonIdAdded = user.LogonId.Length == 0 && logonId.Length > 0;
            bool bNewLogonPin = logonPin.Length > 0;

            user.LogonId = logonId;
            if (bLogonIdAdded || bNewLogonPin)
            {
                user.LogonPin = logonPin;
            }
        }

        /// <summary>
        /// With existing intercom credentials, only the id may change here; any PIN other than the
        /// empty string, null included, raises BadLogicException, and PIN changes go through
        /// UpdateIntercomLogonPin. Without credentials, an empty id leaves the user untouched and a
        /// non-empty id needs a non-empty PIN.
        /// </summary>
        private static void UpdateIntercomLogonCredentials(BusinessModel.User user, string logonId, string logonPin)
        {
            if (user.HasIntercomLogonCredentials == true)
            {
                if (logonPin != String.Empty)
                {
                    throw new BadLogicException(
                        "Cannot set IntercomLogonPin during an update when user already has credentials; use UpdateIntercomPin instead.");
                }
                else
                {
                    user.IntercomLogonId = logonId;
                }
            }
            else
            {
                if (logonId != String.Empty)
                {
                    if (logonPin == String.Empty)
                        throw new UserIntercomLogonCredentialsException(Resources.UserIntercomLogonPinInvalid);
                    user.IntercomLogonId = logonId;
                    user.IntercomLogonPin = logonPin;
                }
            }
        }


        /// <summary>
        /// Compares only the intercom row version, since only intercom credentials change.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User UpdateIntercomCredentialsFromApi(int userId, string rowVersion, string logonId, string logonPin)
        {
            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userId);

            EnsureUserIsNotATemplateUser(user);

            if (rowVersion != user.IntercomUserRowVersion)
            {
                throw new ConcurrencyException();
            }

            WireUserEvents(user);

            try
            {
                // WrapFuncInTransaction runs the lambda and its return value replaces user. The id
                // is written and saved before the PIN step.
                user = WrapFuncInTransaction(() =>
                {
                    user.IntercomLogonId = logonId;
                    Update();
                    // The PIN is set only when an id is present. UpdateIntercomLogonPin reloads
                    // the user and rejects it if the user has no intercom credentials.
                    if (logonId != String.Empty)
                    {
                        UpdateIntercomLogonPin(userId, logonPin);
                    }
                    return user;
                });
            }
            catch (Exception ex)
            {
                HandleUserUpdateException(ex, user);
            }

            return user;
        }

        /// <summary>
        /// Writes the iSeries PIN exactly as given, without the blank-means-keep rule of
        /// UpdateISeriesLogonDetails.
        /// </summary>
        public void UpdateLogonPin(int userId, string pin)
        {
            LoadUser(userId).LogonPin = pin;
            Update();
        }

        /// <summary>
        /// Writes the turret password exactly as given and saves it.
        /// </summary>
        public void UpdateLogonPassword(int userId, string password)
        {
            LoadUser(userId).LogonPassword = password;
            Update();
        }

        /// <summary>
        /// Refuses when the user has no intercom credentials, so a PIN cannot be stored without a
        /// logon id.
        /// </summary>
        public void UpdateIntercomLogonPin(int userId, string logonPin)
        {
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            if (!user.HasIntercomLogonCredentials)
            {
                throw new UserIntercomLogonCredentialsException(Resources.UserIntercomLogonCredentialsRemoved);
            }
            user.IntercomLogonPin = logonPin;
            Update();
        }

        /// <summary>
        /// LoadUser wires ProcessDefaultAppearanceUpdate, so if the model raises its
        /// default-appearance event for this change, the permission domain checks it.
        /// </summary>
        public void UpdateUserDefaultAppearance(int userId, int pbxAppearanceId)
        {
            //This needs to be part of the transaction as it is also called from UpdateUserAppearancesMap() in PBXApp.cs,
            //which handles the setting of the user's MasterOrSlave value.
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            user.DefaultAppearanceEntry = pbxAppearanceId;
            Update();
        }

        public void ClearUserDefaultAppearance(int userId, int pbxAppearanceId)
        {
           //This needs to be part of the transaction as it is also called from UpdateUserAppearancesMap() in PBXApp.cs,
            //which handles the setting of the user's MasterOrSlave value.
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            // Clearing is refused unless the stored default matches the appearance being removed,
            // so a caller cannot clear a default that points at another appearance.
            if (user.DefaultAppearanceEntry != pbxAppearanceId)
            {
                throw new VelrarixException(Resources.PBXAppearanceDoesntMatchExisting);
            }
            user.DefaultAppearanceEntry = null;
            Update();
        }

        /// <summary>
        /// The model applies the soft-client settings itself; Update saves them.
        /// </summary>
        public void UpdateSoftClientUserSettings(Velrarix.CMS.BusinessModel.Users.SoftClientUserModel softClientUserModel)
        {
            LoadUser(softClientUserModel.UserId).UpdateSoftClientUserModel(softClientUserModel);
            Update();
        }

        /// <summary>
        /// The model stores the cloud base collection id; Update saves it.
        /// </summary>
        public void SaveCloudBaseCollectionId(int cloudBaseCollectionId, int userId)
        {
            LoadUser(userId).SaveCloudBaseCollectionId(cloudBaseCollectionId);
            Update();
        }

        /// <summary>
        /// Read-only: the model is built from the loaded user and nothing is saved.
        /// </summary>
        public Velrarix.CMS.BusinessModel.Users.SoftClientUserModel LoadSoftClientUserSettings(int userId)
        {
            return LoadUser(userId).GetSoftClientUserModel();
        }

        /// <summary>
        /// Template users are rejected before the SIP authentication password is written.
        /// </summary>
        public void UpdateSipAuthenticationPassword(int userId, string authenticationPassword)
        {
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            EnsureUserIsNotATemplateUser(user);
            user.SipAuthenticationPassword = authenticationPassword;
            Update();
        }

        public void UpdateMasterAuthenticationPassword(int userId, string authenticationPassword)
        {
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            EnsureUserIsNotATemplateUser(user);
            user.MasterAppearanceAuthenticationPassword = authenticationPassword;
            Update();
        }

        /// <summary>
        /// Clears only the lock-out flag. ValidatePassword refuses logons while LockedOut is set,
        /// and seating also clears it.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User UnlockUser(int userId)
        {
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            user.LockedOut = false;
            Update();
            return user;
        }


        [DataObjectMethod(DataObjectMethodType.Delete)]
        public void DeleteUser(int original_Id)
        {
            // Templates are removed through DeleteUserTemplate; this path rejects them.
            Velrarix.CMS.BusinessModel.User user = this.LoadUser(original_Id);
            EnsureUserIsNotATemplateUser(user);

            // A seated user is unseated first and its devices receive log-off requests, so no
            // device keeps a profile for the deleted user.
            if (user.SeatedDevice != null)
            {
                Unseat(user, true);
            }

            // Notifications run while the row still exists; call-forwarding cleanup is requested
            // for forwarding that targets this user.
            OnUserCreatedOrDeleted(user.DialNumber);
            Domains.FileBuilder.OnUserDeleted(user.Id, user.DialNumber);
            Domains.ICSFileBuilder.OnUserDeleted();
            Domains.CommsRequest.CommsRequestBuilder.SendRequestsWhenCallForwardingRecipientDeleted(user.Id);
            UserDA.Delete(original_Id);

            // Saves the delete together with the queued notifications.
            this.Update();
        }


        /// <summary>
        /// Only members whose own permission for the service is UseGroup are assigned; members with
        /// an explicit user-level permission keep it.
        /// </summary>
        public void AssignUserChannelForGroupMembers(int groupId, int voiceServiceId)
        {
            ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> users = ListUsersByGroup(groupId);
            Permissions permissions = Domains.Permissions;
            foreach (Velrarix.CMS.BusinessModel.User user in users)
            {
                if (permissions.FindUserPermissionForVoiceService(voiceServiceId, user.Id) == eVoiceServicePermission.UseGroup)
                {
                    CheckPermissionAndAssign(user, voiceServiceId, eVoiceServicePermission.UseGroup);
                }
            }
        }

        /// <summary>
        /// Note that this method deliberately doesn't throw an exception if the voice service isn't assigned, since it won't cause any errors and its easier to let the calling method
        /// Call it regardless
        /// </summary>
        public bool CheckPermissionAndAssign(int userId, int voiceServiceId, eVoiceServicePermission permission)
        {
            return CheckPermissionAndAssign(LoadUser(userId), voiceServiceId, permission);
        }

        /// <summary>
        /// ListenOnly, TalkListen and TalkOnly assign a channel and add the device allocation, and
        /// return true only if a channel number was found. Deny removes the service from channels,
        /// allocations, private directory and speed dials. UseGroup grants on the first group
        /// permission that is not Deny, otherwise removes. Example: groups A (Deny) and B
        /// (TalkListen) under UseGroup assign through B. Any other value, and every removal,
        /// returns false.
        /// </summary>
        public bool CheckPermissionAndAssign(Velrarix.CMS.BusinessModel.User user, int voiceServiceId, eVoiceServicePermission permission)
        {
            bool bRemovePermission = false;
            switch (permission)
            {
                case eVoiceServicePermission.ListenOnly:
                case eVoiceServicePermission.TalkListen:
                case eVoiceServicePermission.TalkOnly:
                    {
                        int? channelNumber = AssignVoiceServiceToUserChannel(user.Id, voiceServiceId);
                        // The device allocation is added even when no channel could be found.
                        Domains.Device.AddDeviceSubVoiceServiceAllocation(user, voiceServiceId, true);
                        return channelNumber != null;
                    }
                case eVoiceServicePermission.Deny:
                    bRemovePermission = true;
                    break;
                case eVoiceServicePermission.UseGroup:
                    foreach (BusinessModel.VoiceServiceGroupPermission item in Domains.Permissions.ListGroupPermissionsByUserVoiceService(user.Id, voiceServiceId))
                    {
                        if (item.Permission != eVoiceServicePermission.Deny)
                        {
                            int? channelNumber = AssignVoiceServiceToUserChannel(user.Id, voiceServiceId);
                            Domains.Device.AddDeviceSubVoiceServiceAllocation(user, voiceServiceId, true);
                            return channelNumber != null;
                        }
                    }
                    bRemovePermission = true;
                    break;
            }

            if (bRemovePermission)
            {
                RemoveVoiceServiceFromUserChannelsByVoiceServiceID(user.Id, voiceServiceId);
                Domains.Device.RemoveDeviceSubVoiceServiceAllocation(user, voiceServiceId, true);
                // Private directory entries and speed dials aimed at the service are deleted, each
                // with its own file builder notification.
                DeletePrivateDirectoryByUserAndTargetVoiceService(user.Id, voiceServiceId);
                DeleteSpeedDialsByUserAndTargetVoiceService(user.Id, voiceServiceId);
                Domains.DirectoryKeySetup.OnVoiceServicePermissionRemoved(voiceServiceId, user.Id);
            }
            return false;
        }

        /// <summary>
        /// The file builder is told first. Then, for each grant-type group permission, the user
        /// voice service row is created if missing, and the service is assigned only where the
        /// user's own permission is UseGroup.
        /// </summary>
        public void AddUserToGroup(int userId, int groupId)
        {
            Domains.FileBuilder.OnUserGroupMembershipUpdate(userId);

            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            Permissions permissionDomain = Domains.Permissions;

            foreach (BusinessModel.GroupVoiceServicePermission item in permissionDomain.ListVoiceServicePermissionsByGroup(groupId))
            {
                if (item.Permission == eVoiceServicePermission.ListenOnly || item.Permission == eVoiceServicePermission.TalkListen || item.Permission == eVoiceServicePermission.TalkOnly)
                {
                    LoadUserVoiceService(userId, item.VoiceServiceId); // Ensure the user voice service is created.
                    if (permissionDomain.FindVoiceServicePermissionForUser(userId, item.VoiceServiceId) == eVoiceServicePermission.UseGroup)
                    {
                        if (CheckPermissionAndAssign(user, item.VoiceServiceId, eVoiceServicePermission.UseGroup))
                        {
                            // Hoot-mode services also update talk rights when the request builder
                            // is enabled; -1 is passed here where RemoveUserFromGroup passes the
                            // group id.
                            if (VoiceService.IsHootMode(item.Mode))
                            {
                                if ( RequestBuilderEnabled )
                                {
                                    Domains.HootTalkRights.HandleGroupsUser(userId, item.VoiceServiceId, -1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For voice services, CheckPermissionAndAssign re-reads the user's group permissions, so
        /// the outcome depends on whether the membership being removed is still stored when this
        /// runs.
        /// </summary>
        public void RemoveUserFromGroup(int userId, int groupId)
        {
            Domains.FileBuilder.OnUserGroupMembershipUpdate(userId);

            //check that the user is valid for auto assignment / removal of voiceservices
            Velrarix.CMS.BusinessModel.User user = LoadUser(userId);
            Permissions permissionDomain = Domains.Permissions;

            foreach (BusinessModel.GroupVoiceServicePermission item in permissionDomain.ListVoiceServicePermissionsByGroup(groupId))
            {
                if (permissionDomain.FindVoiceServicePermissionForUser(userId, item.VoiceServiceId) == eVoiceServicePermission.UseGroup)
                {
                    if (CheckPermissionAndAssign(user, item.VoiceServiceId, eVoiceServicePermission.UseGroup))
                    {
                        if (VoiceService.IsHootMode(item.Mode))
                        {
                            if ( RequestBuilderEnabled )
                            {
                                Domains.HootTalkRights.HandleGroupsUser(userId, item.VoiceServiceId, groupId);
                            }
                        }
                    }
                }
            }

            //Remove the PBX Appearance permission
            var pbxAppPermissionDomain = Domains.PbxAppPermissions;
            // Only Allow group permissions matter. When the user's remaining permission for that
            // appearance comes back Deny, directory keys are notified and a default appearance
            // pointing at it is cleared. No Update is called in this method.
            foreach (GroupPBXAppearancePermission pbxAppPermission in pbxAppPermissionDomain.ListPBXAppPermissionsByGroup(groupId))
            {
                if (pbxAppPermission.Permission == ePBXAppGroupPermission.Allow)
                {
                    //We need to check the users specific PBXApp permission before we can remove the
                    //groups (as we may need to restore a user-level disallow)
                    if (pbxAppPermissionDomain.CheckUserPermissionForPBXApp(pbxAppPermission.PBXAppearanceId, userId, groupId) == ePBXAppUserPermission.Deny)
                    {
                        Domains.DirectoryKeySetup.OnAppearancePermissionRemoved(pbxAppPermission.PBXAppearanceId, userId);
                        if (user.DefaultAppearanceEntry != null)
                        {
                            if (user.DefaultAppearanceEntry.Value == pbxAppPermission.PBXAppearanceId)
                            {
                                user.DefaultAppearanceEntry = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No Update is called here. ListUsersByDefaultAppearance returns null for non-positive
        /// ids.
        /// </summary>
        public void ClearDefaultAppearances(int appId)
        {
            //the user is deleted off the group so they can no longer use this appearance
            foreach (Velrarix.CMS.BusinessModel.User u in ListUsersByDefaultAppearance(appId))
            {
                u.DefaultAppearanceEntry = null;
            }
        }

        /// <summary>
        /// Handler for the model's default-appearance event; the permission domain receives the
        /// event args and does the check.
        /// </summary>
        private void ProcessDefaultAppearanceUpdate(object theSender, UserDefaultPBXAppUpdateEventArgs theEvtArgs)
        {
            var pbxAppPermissionDomain = Domains.PbxAppPermissions;
            pbxAppPermissionDomain.CheckUserHasPermissionForDefaultPBXApp(theEvtArgs);
        }
        #endregion Public methods

        #region Private methods


        /// <summary>
        /// Each call adds another set of subscriptions, so a model passed here twice gets every
        /// handler twice. The domain builders subscribe first, then this class's own update and
        /// load-on-demand handlers, then the default-appearance handler.
        /// </summary>
        private void WireUserEvents(Velrarix.CMS.BusinessModel.User user)
        {
            Domains.RequestBuilder.WireUpUserUpdate(user);
            Domains.RequestBuilder.WireUpUserPrivilegesUpdater(user);
            Domains.RequestBuilder.WireUpUserPreferencesUpdater(user);
            Domains.RequestBuilder.WireUpUserVoicemailUpdater(user);
            Domains.RequestBuilder.WireUpUserSpeakerPageNamingUpdater(user);
            Domains.FileBuilder.WireUpUserUpdates(user);
            Domains.RequestBuilder.WireUpUserTurretRecordingAssignment(user);
            Domains.ICSFileBuilder.WireUpUserUpdate(user);
            Domains.OutOfSyncHandler.WireUpUserUpdate(user);

            WireUpUserUpdates(user);
            WireUpUserLoadOnDemandEvents(user);
            user.DefaultPBXAppUpdate_evt += new EventHandler<UserDefaultPBXAppUpdateEventArgs>(ProcessDefaultAppearanceUpdate);
        }

        private void WireUpUserUpdates(Velrarix.CMS.BusinessModel.User user)
        {
            // Routes the model's update events to User_UserUpdate, which reacts only to
            // directory-relevant tags.
            user.UserUpdate += new EventHandler<UserUpdateEventArgs>(User_UserUpdate);
        }

        /// <summary>All of the event handler methods defined on the user should be wired up here</summary>
        private void WireUpUserLoadOnDemandEvents(Velrarix.CMS.BusinessModel.User user)
        {
            // Each handler fills the event args when the model asks for the related object, so the
            // model gets devices, preferences and settings through this class rather than loading
            // them itself.
            user.AccessSeatedDevice += new EventHandler<DeviceEventArgs>(user_AccessSeatedDevice);
            user.AccessSeatedDeskstationDevice += new EventHandler<DeviceEventArgs>(user_AccessSeatedDeskstationDevice);
            user.AccessDeskstationPreferences += new EventHandler<DeskstationPreferencesEventArgs>(user_AccessDeskstationPreferences);
            user.TurretUserDeviceSettingsEventHandler += new EventHandler<TurretUserDeviceSettingsEventArgs>(LoadTurretUserDeviceSettings);
            user.IntercomUserDeviceSettingsEventHandler += new EventHandler<IntercomUserDeviceSettingsEventArgs>(LoadIntercomUserDeviceSettings);
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        private ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListUsersByDefaultAppearance(int appId)
        {
            // Non-positive appearance ids return null; every user found gets the full handler
            // wiring.
            if (appId > 0)
            {
                ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> users = UserDA.ListByDefaultAppearance(appId);
                foreach (Velrarix.CMS.BusinessModel.User u in users)
                {
                    WireUserEvents(u);
                }
                return users;
            }
            return null;
        }

        /// <summary>
        /// The current transaction is passed only if it is a SqlTransaction; otherwise the as-cast
        /// yields null.
        /// </summary>
        public int CountAlwaysRecordSeatedUsersByUserList(IEnumerable<int> userIds)
        {
            return UserDA.CountAlwaysRecordSeatedUsersByUserList(Connection, ConnectionHelper.Transaction as SqlTransaction, userIds);
        }

        public int TotalSeatedUserCount(int? userId)
        {
            return UserDA.TotalSeatedUserCount(userId);
        }

        /// <summary>
        /// Returns pairs of user and device ids chosen by the data layer, up to the requested
        /// count.
        /// </summary>
        public List<(int userId, int deviceId)> GetUsersToUnseat(int numberOfUsersToUnseat)
        {
            return UserDA.GetUsersToUnseat(Connection, numberOfUsersToUnseat);
        }

        /// <summary>
        /// The seat map is loaded as updatable so the DeskstationDeviceId change below is saved by
        /// the Update in CleanupDevicePostUnseat. Returns true when there is nothing to clear or
        /// the clearing worked; returns false when loading fails or a caught exception is logged.
        /// </summary>
        public bool ClearIducxFromSeatMapAndGenerateLogoffRequest(int userId)
        {
            var userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserId(userId, true);

            if (userDeviceSeatMap == null) return true;

            // A seat with a deskstation but no thin client goes through a full unseat.
            if (userDeviceSeatMap.ThinClientDeviceId == null && userDeviceSeatMap.DeskstationDeviceId != null)
            {
                UnseatUser(userId);
                return true;
            }
            
            try
            {
                // Reached when a thin client is recorded. With no deskstation id the device stays
                // null and the error branch returns false.
                var device = userDeviceSeatMap.DeskstationDeviceId != null ? Domains.Device.LoadByID(userDeviceSeatMap.DeskstationDeviceId.Value) : null;
                var user = LoadUser(userId);

                if (device == null || user == null)
                {
                    CMSBusinessLogger.Log.ErrorFormat($"Unable to load device {userDeviceSeatMap.DeskstationDeviceId} or user {userId} whilst trying to clear deskstation device {userDeviceSeatMap.DeskstationDeviceId} for the user {userId} from the user device seat map.");
                    return false;
                }

                // No log-off request is sent here; the explicit one below is addressed by device
                // id. The thin-client side of the seat map is kept.
                Unseat_NoniSeries(device, false);

                var seatableDevice = device as ISeatable;

                if (seatableDevice != null)
                {
                    seatableDevice.SeatedUser = null;
                }

                Domains.CommsRequest.CreateLogOffRequest(userDeviceSeatMap.DeskstationDeviceId.Value);

                userDeviceSeatMap.DeskstationDeviceId = null;

                CleanupDevicePostUnseat(user, device);

                return true;
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.ErrorFormat($"An error occurred whilst trying to clear deskstation device {userDeviceSeatMap.DeskstationDeviceId} for the user {userId} from the user device seat map.", ex);
                return false;
            }
        }

        /// <summary>
        /// Generated port overrides are always removed and saved before the model links are
        /// cleared. For a thin-client-only seat the device is null, the ISeatable cast yields null,
        /// and no device link is cleared.
        /// </summary>
        private void CleanupDevicePostUnseat(BusinessModel.User user, BusinessModel.Device device)
        {
            //Always remove generated port overrides
            Domains.Device.DeallocateGeneratedPortsForDevice(device);

            Update();

            //Remove user from the device and device from the user
            user.SeatedDevice = null;
            user.SeatedDeskstationDevice = null;

            var seatableDevice = device as ISeatable;

            if (seatableDevice != null)
            {
                seatableDevice.SeatedUser = null;
            }

            //Send the paired user comms request to the paired user
            if (user.PairedUserId.HasValue)
            {
                // The paired user gets a comms request reflecting the unseat, and a second Update
                // saves it.
                BusinessModel.User pairedUser = LoadUser(user.PairedUserId.Value);

                Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(pairedUser);

                Update();
            }
        }

        /// <summary>
        /// A missing seat map and a mismatched session return the same failure, so callers cannot
        /// tell the two apart.
        /// </summary>
        public OperationResponse ValidateBrowserSessionId(int userId, int deviceId, Guid browserSessionId)
        {
            var userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceId(userId, deviceId, false);

            if (userDeviceSeatMap == null) return FailedToValidateBrowserSessionId();
            if (userDeviceSeatMap.BrowserSessionId != browserSessionId) return FailedToValidateBrowserSessionId();

            return new OperationResponse().Valid();
        }

        private static OperationResponse FailedToValidateBrowserSessionId()
        {
            return new OperationResponse().Failure("Failed to validate browser session id");
        }

        public Velrarix.CMS.BusinessModel.Device Seat(ISeatingModel seatModel)
        {
            // A SoftClientSeatingModel goes through browser-session seating; every other model
            // seats directly with no thin client and cloudBaseCollectionId -1.
            if (seatModel == null) throw new BadLogicException("Trying to seat with an empty seat model");

            if (seatModel is SoftClientSeatingModel)
            {
                return SeatWithBrowserSession(seatModel as SoftClientSeatingModel);
            }

            return Seat(seatModel.UserId, seatModel.DeviceId, -1, seatModel.SigninType, seatModel.SigninName, seatModel.BrowserAddress);
        }

        private Velrarix.CMS.BusinessModel.Device SeatWithBrowserSession(SoftClientSeatingModel seatModel)
        {
            // Resolves device, user and optional thin client. logonRequestFromDevice is false, so
            // any previous seat of the user receives a log-off request.
            var userDeviceSeatModel = FindUserDevice(seatModel.UserId, seatModel.DeviceId, seatModel.ThinClientMACAddress);

            Seat(userDeviceSeatModel.User, userDeviceSeatModel.Device, false, seatModel.BrowserSessionId, userDeviceSeatModel.ThinClientDevice, seatModel.CloudbaseCollectionId, seatModel.SigninType, seatModel.SigninName, seatModel.BrowserAddress);

            return userDeviceSeatModel.Device;
        }

        private Velrarix.CMS.BusinessModel.UserDeviceSeatModel FindUserDevice(int userId, int deviceId, string thinClientMACAddress)
        {
            // Loads device, user and optional thin client; the model passed back simply carries
            // the three objects.
            var device = Domains.Device.LoadByID(deviceId);

            var user = LoadUser(userId);

            var thinClientDevice = FindThinClientDevice(thinClientMACAddress);

            return new UserDeviceSeatModel(device, user, thinClientDevice);
        }

        private BusinessModel.Device FindThinClientDevice(string thinClientMACAddress)
        {
            // No MAC address means no thin client; a MAC that matches no device throws
            // NoThinClientDeviceException.
            if (string.IsNullOrEmpty(thinClientMACAddress))
            {
                return null;
            }

            var thinClientDevice = Domains.Device.LoadByMacAddress(thinClientMACAddress);

            if (thinClientDevice == null)
            {
                throw new NoThinClientDeviceException(
                    string.Format(Resources.CantLoadDeviceByMACAddress, thinClientMACAddress));
            }

            return thinClientDevice;
        }

        //--Seat--

        public Velrarix.CMS.BusinessModel.Device Seat(int userId, int deviceId, int cloudBaseCollectionId = -1, CmsApiAuthenticationType? signinType = null, string signinName = null, string browserAddress = null)
        {
            // -1 means an ordinary deskstation seat. Any other value means deviceId is a thin
            // client, and the user is seated there with no deskstation.
            if (cloudBaseCollectionId != -1)
            {
                return SeatAtThinClientDevice(userId, deviceId, cloudBaseCollectionId, signinType, signinName, browserAddress);
            }

            // Finds the user and device with no thin client, then seats without a browser session.
            var model = FindUserDevice(userId, deviceId, null);
            
            Seat(model.User, model.Device, false, null, null, -1, signinType, signinName, browserAddress);

            return model.Device;
        }

        /// <summary>
        /// First phase of thin-client seating: the seat map is created with a thin client and no
        /// deskstation. A later browser-session seat on a host deskstation completes it through
        /// CompleteThinClientSeating.
        /// </summary>
        private Velrarix.CMS.BusinessModel.Device SeatAtThinClientDevice(int userId, int thinClientDeviceId, int cloudBaseCollectionId, CmsApiAuthenticationType? signinType, string signinName, string browserAddress)
        {
            var thinClientDevice = Domains.Device.LoadByID(thinClientDeviceId);
            var seatableThinClientDevice = thinClientDevice as ISeatable;

            var user = LoadUser(userId);

            // Also rejects devices that are not ISeatable, so the cast result used for the links
            // at the end is non-null.
            CheckCanSeatThinClient(user, thinClientDevice);

            // Clears the user's previous seat and whoever holds the thin client, with log-off
            // requests to both.
            UnseatUserAndDeviceForSeating(user, thinClientDevice, false);

            int? userAccountMapId = null;

            // Active directory and Microsoft sign-ins must map to an existing account map record,
            // otherwise RowDoesNotExistException is thrown; other sign-in types store no mapping.
            if (signinType == CmsApiAuthenticationType.ActiveDirectory)
            {
                userAccountMapId = Domains.UserAccountMapDomain
                    .GetUserAccountMapIdByActiveDirectoryAccount(signinName);

                if (!userAccountMapId.HasValue)
                {
                    throw new RowDoesNotExistException(DataAccess.Localisation.Assets.UserAccountMapDoesntExist);
                }
            }
            else if(signinType == CmsApiAuthenticationType.Microsoft)
            {
                userAccountMapId = Domains.UserAccountMapDomain
                    .GetUserAccountMapIdByMicrosoftAccount(signinName);

                if (!userAccountMapId.HasValue)
                {
                    throw new RowDoesNotExistException(DataAccess.Localisation.Assets.UserAccountMapDoesntExist);
                }
            }

            _usersEFDataAccess.CreateUserDeviceSeatMap(
                user.Id, 
                null,
                thinClientDeviceId, 
                cloudBaseCollectionId == -1 ? null : cloudBaseCollectionId, null, 
                userAccountMapId, 
                browserAddress);
            
            // Seating clears both the lock-out and the screen lock.
            user.LockedOut = false;
            user.ScreenLocked = false;

            var successLog = $"User {user.Id} has been seated on device " +
                             $"{null} and thin client device " +
                             $"{thinClientDeviceId}";

            CMSBusinessLogger.Log.Info(successLog);

            Seat_ThinClient(user, thinClientDevice, cloudBaseCollectionId);

            user.LastSeatedDeviceId = thinClientDeviceId;

            // Site-dependent updates run only when the user moves to a different site.
            if (user.LastSeatedAtSiteId != thinClientDevice.SiteId)
            {
                ChangeSeatedAtSite(user, thinClientDevice);
            }

            SetLastSeatedAtTurret(thinClientDevice, user);
            SetLastSeatedAtSiteId(thinClientDevice, user);

            // Saves the seat before the in-memory links between user and thin client are set.
            Update();

            user.SeatedDevice = seatableThinClientDevice;
            seatableThinClientDevice.SeatedUser = user;

            return thinClientDevice;
        }

        /// <summary>
        /// Second phase: the user already has a thin-client-only seat map, and this adds the host
        /// deskstation to it. Hosts that are not both seatable and deskstation devices return
        /// silently after the checks.
        /// </summary>
        private void CompleteThinClientSeating(
            BusinessModel.User user, 
            BusinessModel.Device hostDevice, 
            Guid? browserSessionId, 
            BusinessModel.Device thinClientDevice,
            int cloudBaseCollectionId)
        {
            CheckCanSeat(user, thinClientDevice, hostDevice);

            var hostSeatableDevice = hostDevice as ISeatable;
            var hostDeskstationDevice = hostDevice as IDeskstationDevice;

            if (hostSeatableDevice == null || hostDeskstationDevice == null) return;

            // Whoever is seated at the host is removed first.
            UnseatDevice(hostDevice.Id);

            // The flag is saved here, cleared next, and restored by the outer catch if anything
            // below fails.
            var hostDeviceOutOfSyncNoResetEnabled = hostDevice.OutOfSyncNoReset;

            Domains.Device.ClearOutOfSyncNoResetAndUpdate(hostDevice);

            try
            {
                // Selects the user's seat map that has no deskstation yet, loaded as updatable so
                // the edits below are saved.
                var deviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceId(user.Id, null, true);

                deviceSeatMap.DeskstationDeviceId = hostDevice.Id;

                // -1 means no collection was supplied, so the stored collection id is kept.
                if (cloudBaseCollectionId != -1)
                {
                    deviceSeatMap.CloudBaseCollectionId = cloudBaseCollectionId;
                }

                if (browserSessionId != null)
                {
                    deviceSeatMap.BrowserSessionId = browserSessionId.Value;
                }

                user.LockedOut = false;
                user.ScreenLocked = false;

                var successLog = $"User {user.Id} has been seated on device " +
                                 $"{hostDevice.Id} and thin client device " +
                                 $"{thinClientDevice.Id}";

                CMSBusinessLogger.Log.Info(successLog);

                // iSeries hosts are refused here; the outer catch restores the out-of-sync flag.
                if (hostDevice is iSeriesDevice)
                {
                    throw new BadLogicException($"can't seat at an iSeries device as a hosted device");
                }

                Seat_nGen(user, hostDevice, thinClientDevice);

                hostDeskstationDevice.LastSeatedUserId = user.Id;

                // Update UserDeviceSeatMap and User within a transaction
                // To free up the datareader on the database connection before
                // trying to generate port overrides.
                try
                {
                    // Update runs first to free the data reader on the connection; port overrides
                    // are then generated inside the same transaction.
                    BeginManualTransaction();
                    Update();
                    user.SeatedDeskstationDevice = hostDevice;
                    hostSeatableDevice.SeatedUser = user;

                    GeneratePortOverrides(user, hostDevice);

                    CommitManualTransaction();
                }
                catch (PortOverrideAllocationOutOfPortsException ex)
                {
                    // Under RecordIfPossible, running out of ports is not fatal: the seat is
                    // committed and a warning exception is thrown, which Logon treats as success.
                    // Any other failure rolls back.
                    if (user.RecordingMode == RecordingMode.RecordIfPossible)
                    {
                        CommitManualTransaction();
                        throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex,
                            string.Format(Resources.GeneratePortOverrideOnSeatWarning, user.Name, ex.Message));
                    }

                    RollbackManualTransaction();
                    throw;
                }
                catch (Exception)
                {
                    RollbackManualTransaction();
                    throw;
                }

                //If there's a user paired to this user, send them a Comms Commit Request
                //to give them a chance to toggle "Talk Latching on" on their own intercoms
                if (user.PairedUserId.HasValue)
                {
                    BusinessModel.User pairedUser = LoadUser(user.PairedUserId.Value);
                    Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(pairedUser);
                    Update();
                }
            }
            catch (Exception)
            {
                Domains.Device.RevertOutOfSyncNoResetAndUpdate(hostDevice, hostDeviceOutOfSyncNoResetEnabled);
                throw;
            }
        }

        /// <summary>
        /// Central seating routine. If the user's seat map holds only the matching thin client and
        /// a browser session is given, it completes thin-client seating. Otherwise it runs the
        /// checks, unseats both parties, creates the seat map, sends the device family's logon
        /// profile and stores last-seated data. Inside a transaction it then links the models and
        /// generates port overrides.
        /// </summary>
        private void Seat(
            BusinessModel.User user, 
            BusinessModel.Device device, 
            bool logonRequestFromDevice, 
            Guid? browserSessionId,
            BusinessModel.Device thinClientDevice,
            int cloudBaseCollectionId,
            CmsApiAuthenticationType? signinType,
            string signinName, 
            string browserAddress)
        {
            bool isCompleteThinClientSeating = false;

            UserDeviceSeatMap userDeviceSeatMapForUser = _usersEFDataAccess.LoadUserDeviceSeatMapByUserId(user.Id, false);

            if (userDeviceSeatMapForUser != null)
            {
                if (userDeviceSeatMapForUser.ThinClientDeviceId != null &&
                    userDeviceSeatMapForUser.DeskstationDeviceId == null && browserSessionId != null && 
                    thinClientDevice != null && thinClientDevice.Id == userDeviceSeatMapForUser.ThinClientDeviceId)
                {
                    isCompleteThinClientSeating = true;
                }
            }
            else
            {
                // With no seat map for the user, any occupant of the thin client is removed before
                // seating.
                if (thinClientDevice != null)
                {
                    UnseatDevice(thinClientDevice.Id);
                }
            }

            if (isCompleteThinClientSeating)
            {
                CompleteThinClientSeating(user, device, browserSessionId, thinClientDevice, cloudBaseCollectionId);
                return;
            }

            if (thinClientDevice != null)
            {
                CheckCanSeatThinClient(user, thinClientDevice);
            }

            CheckCanSeat(user, thinClientDevice, device);

            var seatableDevice = device as ISeatable;

            var deskstationDevice = device as IDeskstationDevice;

            // Devices that are not deskstations return silently; CheckCanSeat has already rejected
            // non-seatable ones.
            if (seatableDevice == null || deskstationDevice == null) return;

            UnseatUserAndDeviceForSeating(user, device, logonRequestFromDevice);

            // Same out-of-sync flag handling as CompleteThinClientSeating: saved, cleared, and
            // restored on failure.
            var deviceOutOfSyncNoResetEnabled = device.OutOfSyncNoReset;

            Domains.Device.ClearOutOfSyncNoResetAndUpdate(device);

            try
            {
                // Unseating changed the stored user, so the local variable is replaced with the
                // reloaded copy and every later step works on it.
                user = UserDA.ReloadUserAfterUnseating(user);

                int? thinClientDeviceId = null;

                if (thinClientDevice != null)
                {
                    thinClientDeviceId = thinClientDevice.Id;
                }

                int? userAccountMapId = null;

                if (signinType == CmsApiAuthenticationType.ActiveDirectory)
                {
                    userAccountMapId = Domains.UserAccountMapDomain
                        .GetUserAccountMapIdByActiveDirectoryAccount(signinName);

                    if (!userAccountMapId.HasValue)
                    {
                        throw new RowDoesNotExistException(DataAccess.Localisation.Assets.UserAccountMapDoesntExist);
                    }
                }
                else if (signinType == CmsApiAuthenticationType.Microsoft)
                {
                    userAccountMapId = Domains.UserAccountMapDomain
                        .GetUserAccountMapIdByMicrosoftAccount(signinName);

                    if (!userAccountMapId.HasValue)
                    {
                        throw new RowDoesNotExistException(DataAccess.Localisation.Assets.UserAccountMapDoesntExist);
                    }
                }

                // ID924 devices store their own IP address as the seat address; other devices
                // store the browser address passed in. A -1 collection id is stored as null.
                _usersEFDataAccess.CreateUserDeviceSeatMap(
                    user.Id, 
                    device.Id, 
                    thinClientDeviceId, 
                    cloudBaseCollectionId == -1 ? null : cloudBaseCollectionId, 
                    browserSessionId, 
                    userAccountMapId, 
                    device.Type == DeviceType.ID924 ? device.IPAddress.ToString() : browserAddress);

                user.LockedOut = false;
                user.ScreenLocked = false;

                string seatMessage = thinClientDeviceId == null
                    ? $"Attempting to seat User {user.Id} on device {device.Id}"
                    : $"Attempting to seat User {user.Id} on device {device.Id} and thin client device {thinClientDeviceId.Value}";
                
                CMSBusinessLogger.Log.Debug(seatMessage);

                // iSeries devices get LAN channels and a logon request. Other devices get voice
                // service allocations and a logon profile, plus a thin-client profile when a thin
                // client is given.
                if (device is iSeriesDevice)
                {
                    Seat_iSeries(user, device);
                }
                else
                {
                    Seat_nGen(user, device, thinClientDevice);
                    Seat_ThinClient(user, thinClientDevice, cloudBaseCollectionId);
                }
                
                // The ICS builder receives the previous last-seated device id, which is
                // overwritten on the next line.
                Domains.ICSFileBuilder.OnUserSeated(user.LastSeatedDeviceId, device);
                user.LastSeatedDeviceId = device.Id;
                deskstationDevice.LastSeatedUserId = user.Id;

                if (user.LastSeatedAtSiteId != device.SiteId)
                {
                    ChangeSeatedAtSite(user, device);
                }

                SetLastSeatedAtTurret(device, user);
                SetLastSeatedAtSiteId(device, user);

                // Update UserDeviceSeatMap and User within a transaction
                // To free up the datareader on the database connection before
                // trying to generate port overrides.
                try
                {
                    BeginManualTransaction();
                    Update();
                    // SeatedDevice is the thin client when there is one, else the deskstation;
                    // SeatedDeskstationDevice is always the deskstation. This matches the
                    // preference in LoadSeatedDevice.
                    user.SeatedDevice = thinClientDevice != null ? thinClientDevice as ISeatable : seatableDevice;
                    user.SeatedDeskstationDevice = device;
                    seatableDevice.SeatedUser = user;

                    GeneratePortOverrides(user, device);

                    CommitManualTransaction();

                    CMSBusinessLogger.Log.InfoFormat("User {0} has been seated on device {1}", user.Id, device.Id);
                }
                catch (PortOverrideAllocationOutOfPortsException ex)
                {
                    if (user.RecordingMode == RecordingMode.RecordIfPossible)
                    {
                        CommitManualTransaction();
                        throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex,
                            string.Format(Resources.GeneratePortOverrideOnSeatWarning, user.Name, ex.Message));
                    }

                    RollbackManualTransaction();
                    throw;
                }
                catch (Exception)
                {
                    RollbackManualTransaction();
                    throw;
                }

                //If there's a user paired to this user, send them a Comms Commit Request
                //to give them a chance to toggle "Talk Latching on" on their own intercoms
                if (user.PairedUserId.HasValue)
                {
                    BusinessModel.User pairedUser = LoadUser(user.PairedUserId.Value);
                    Domains.CommsRequest.CommsRequestBuilder.SendPairedUserCommsRequests(pairedUser);
                    Update();
                }
            }
            catch (Exception)
            {
                // Restores the device's out-of-sync flag on any failure, including rolled-back
                // transactions, then rethrows.
                Domains.Device.RevertOutOfSyncNoResetAndUpdate(device, deviceOutOfSyncNoResetEnabled);
                throw;
            }
        }

        /// <summary>
        /// Only ID808 devices update the last turret id.
        /// </summary>
        private static void SetLastSeatedAtTurret(BusinessModel.Device device, BusinessModel.User user)
        {
            if (device.Type == DeviceType.ID808)
            {
                user.LastSeatedAtITurretId = device.Id;
            }
        }

        /// <summary>
        /// Only ID924 devices with a site update the site id; ChangeSeatedAtSite handles the other
        /// device types.
        /// </summary>
        private static void SetLastSeatedAtSiteId(BusinessModel.Device device, BusinessModel.User user)
        {
            if (device.Type == DeviceType.ID924)
            {
                if (device.SiteId != null)
                {
                    user.LastSeatedAtSiteId = device.SiteId.Value;
                }
            }
        }

        /// <summary>
        /// The log-off to the user's old device is skipped only when the logon came from the device
        /// and the user is already seated at it. Example: a device logon at device 5 by a user
        /// seated at 5 sends none; if the user sat at 3, device 3 gets a log-off. The new device's
        /// occupant is always logged off.
        /// </summary>
        private void UnseatUserAndDeviceForSeating(
            BusinessModel.User user, 
            BusinessModel.Device device, 
            bool logonRequestFromDevice)
        {
            var sendLogOffRequestDeviceWasLoggedOut = !logonRequestFromDevice || (user.SeatedDeviceId != device.Id);

            Unseat(user, sendLogOffRequestDeviceWasLoggedOut);

            Unseat(device as ISeatable, true);
        }

        /// <summary>
        /// A null device does nothing. Each voice service the domain lists as available for seating
        /// is allocated, remote sites refresh the ICS file, and then one logon profile covers the
        /// deskstation and the optional thin client.
        /// </summary>
        private void Seat_nGen(
            BusinessModel.User user, 
            BusinessModel.Device device, 
            BusinessModel.Device thinClientDevice)
        {
            if (device != null)
            {
                foreach (int id in Domains.VoiceService.ListAvailableForSeating(device, user.Id))
                {
                    Domains.Device.AddDeviceSubVoiceServiceAllocation(device, id, false);
                }

                if (Domains.Site.IsRemoteSite(device.SiteId))
                {
                    Domains.ICSFileBuilder.OnUserRemoteSiteChanged(device);
                }
                Domains.LogonRequestBuilder.BuildLogonProfile(device, thinClientDevice, user);
            }
        }

        /// <summary>
        /// A null thin client does nothing; otherwise its own logon profile is built with the
        /// collection id.
        /// </summary>
        private void Seat_ThinClient(
            BusinessModel.User user, 
            BusinessModel.Device thinClientDevice, 
            int cloudBaseCollectionId)
        {
            if (thinClientDevice != null)
            {
                Domains.ThinClientLogonRequestBuilder.BuildLogonProfile(thinClientDevice, user, cloudBaseCollectionId);
            }
        }

        /// <summary>
        /// Existing LAN channels are cleared, then user channels 1 to 4 that hold a voice service
        /// are assigned. Channels whose assignment returns null are left out of the profile.
        /// </summary>
        private void Seat_iSeries(BusinessModel.User user, BusinessModel.Device device)
        {
            List<Velrarix.CMS.BusinessModel.LanDeviceChannel> lanChannels = new List<BusinessModel.LanDeviceChannel>();
            Domains.Device.RemoveLanChannels(device, false);
            for (int i = 1; i <= 4; i++)
            {
                Velrarix.CMS.BusinessModel.UserChannel userChannel = LoadUserChannel(user.Id, i);

                if (userChannel.VoiceServiceID.HasValue)
                {
                    Velrarix.CMS.BusinessModel.LanDeviceChannel lanChannel = Domains.Device.AssignLanChannel(device, i, userChannel.VoiceServiceID.Value, false);
                    if (lanChannel != null) lanChannels.Add(lanChannel);
                }
            }
            string profileBody = Domains.CommsProfileBuilder.BuildLogOnProfile(device, null, user, lanChannels.AsReadOnly());
            Domains.CommsRequest.CreateLogOnRequest(device, profileBody);
        }


        /// <summary>
        /// Succeeds only when the device is seatable and has a seated user. The unseat itself
        /// happens only if that seated user's id equals the requested one.
        /// </summary>
        public OperationResponse TryUnseatFromAria(ISeatingModel unseatModel)
        {
            var device = Domains.Device.LoadByID(unseatModel.DeviceId) as ISeatable;

            var deviceResponse = device.ValidateModel();

            if (deviceResponse.IsValid())
            {
                var userResponse = deviceResponse.GetValue().SeatedUser.ValidateModel();

                if (!userResponse.IsValid())
                {
                    return new OperationResponse().Failure("User not found");
                }

                return TryUnseatFromAria(userResponse, unseatModel, device);
            }

            return new OperationResponse().Failure("Seatable device not found");
        }

        private OperationResponse TryUnseatFromAria(IOperationResponse<BusinessModel.User> seatedUserResponse, ISeatingModel unseatModel, BusinessModel.ISeatable seatableDevice)
        {
            var seatedUser = seatedUserResponse.GetValue();

            // Soft-client requests must carry the browser session recorded at seating; a different
            // session fails without unseating.
            if (unseatModel is SoftClientSeatingModel)
            {
                var model = unseatModel as SoftClientSeatingModel;

                var device = (BusinessModel.Device)seatableDevice;

                var userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceId(seatedUser.Id, device.Id, false);

                if (userDeviceSeatMap.BrowserSessionId != model.BrowserSessionId)
                {
                    return new OperationResponse().Failure("Invalid browser session id");
                }
            }

            TryUnseatFromAria(unseatModel.UserId, seatableDevice, seatedUser);

            return new OperationResponse().Valid();
        }

        /// <summary>
        /// A mismatched user id leaves the seat unchanged, and the caller still reports success.
        /// </summary>
        private void TryUnseatFromAria(int userId, BusinessModel.ISeatable device, BusinessModel.User user)
        {
            if (user.Id == userId)
            {
                Unseat(user, device, true);
            }
        }

        //--Unseat--

        public void UnseatDevice(int deviceId)
        {
            // Non-seatable devices throw. For an ID924, the seat map is looked up by thin client
            // id, and when a deskstation is recorded there the unseat goes through that
            // deskstation. A device with no seated user needs nothing.
            BusinessModel.Device device = Domains.Device.LoadByID(deviceId);

            ISeatable loadSeatableDevice()
            {
                if (!(device is ISeatable seatableDevice))
                {
                    throw new BadLogicException($"Can't unseat from non-seatable device, Id: [{deviceId}]");
                }

                return seatableDevice;
            }

            ISeatable seatableDevice = loadSeatableDevice();

            if (device is ID924)
            {
                UserDeviceSeatMap userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByThinClientDeviceId(device.Id, false);

                if (userDeviceSeatMap != null)
                {
                    if (userDeviceSeatMap.DeskstationDeviceId != null)
                    {
                        seatableDevice = Domains.Device.LoadByID(userDeviceSeatMap.DeskstationDeviceId.Value) as ISeatable;
                    }
                }
            }

            if (seatableDevice == null)
            {
                return;
            }

            var user = seatableDevice.SeatedUser;

            if (user == null)
            {
                return;
            }

            Unseat(user, seatableDevice, true);
        }

        public void UnseatUser(int userId)
        {
            // SeatedDevice is filled on demand by user_AccessSeatedDevice, which prefers the thin
            // client; an unseated user needs nothing.
            var user = LoadUser(userId);

            var device = user.SeatedDevice;

            if (device == null)
            {
                return;
            }

            Unseat(user, device, true);
        }

        /// <summary>
        /// Resolves the user's seated device; users who are not seated are ignored.
        /// </summary>
        private void Unseat(BusinessModel.User user, bool sendLogOffRequest)
        {
            BusinessModel.ISeatable seatableDevice = user.SeatedDevice;

            if (seatableDevice == null)
            {
                return;
            }

            Unseat(user, seatableDevice, sendLogOffRequest);
        }

        /// <summary>
        /// Resolves the device's seated user; an empty device is ignored.
        /// </summary>
        private void Unseat(BusinessModel.ISeatable device, bool sendLogOffRequest)
        {
            BusinessModel.ISeatable seatableDevice = device;

            if (seatableDevice == null)
            {
                return;
            }

            BusinessModel.User seatedUser = seatableDevice.SeatedUser;

            if (seatedUser == null)
            {
                return;
            }

            Unseat(seatedUser, device, sendLogOffRequest);
        }

        /// <summary>
        /// Unseats a User from a Device, this may be NULL if unseating from a ThinClient without a Device ie. Cloudbase
        /// When unseated, where required, any hot desk changes are reset, as well
        /// as a comms request added to send a log-off profile to the comms server.
        /// </summary>
        /// <param name="user">User to be unseated.</param>
        /// <param name="seatableDevice">Device to be unseated, which again maybe host ID808 or SE708 host device or Thin client device with Cloudbase</param>
        /// <param name="sendLogOffRequest">Whether or not sending a logoff request to the comms server</param>
        private void Unseat(
            BusinessModel.User user, 
            BusinessModel.ISeatable seatableDevice, 
            bool sendLogOffRequest)
        {
            // Throws on a null user or device. Without a seat map it logs and returns, leaving the
            // model links untouched. Otherwise it logs off the thin client, unseats the
            // deskstation by device family, deletes the seat map and cleans up.
            CheckCanUnseat(user, seatableDevice);

            UserDeviceSeatMap userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserId(user.Id, false);

            BusinessModel.Device deskstationDevice = null;
            BusinessModel.Device tcDevice = null;

            if (userDeviceSeatMap == null)
            {
                CMSBusinessLogger.Log.Info($"Unexpected request to unseat user {user.Id} when no seat map exists for user.");
                return;
            }

            string logMessage;
            if (userDeviceSeatMap.DeskstationDeviceId != null && userDeviceSeatMap.ThinClientDeviceId != null)
            {
                logMessage = $"User {user.Id} has been unseated from thin client device {userDeviceSeatMap.DeskstationDeviceId} and session controller device {((BusinessModel.Device)seatableDevice).Id}";
                CMSBusinessLogger.Log.Info(logMessage);
            }
            else
            {
                logMessage = $"User {user.Id} has been unseated from device {((BusinessModel.Device)seatableDevice).Id}";
                CMSBusinessLogger.Log.Info(logMessage);
            }
           
            // Thin clients always get a log-off request and a log-off profile, whatever
            // sendLogOffRequest says.
            if (userDeviceSeatMap.ThinClientDeviceId != null)
            {
                tcDevice = Domains.Device.LoadByID(userDeviceSeatMap.ThinClientDeviceId.Value);

                if (tcDevice != null)
                {
                    Domains.CommsRequest.CreateLogOffRequest(tcDevice);

                    Domains.ThinClientLogoffRequestBuilder.BuildLogoffProfile(tcDevice);
                }
            }

            if (userDeviceSeatMap.DeskstationDeviceId != null)
            {
                deskstationDevice = Domains.Device.LoadByID(userDeviceSeatMap.DeskstationDeviceId.Value);
                if (deskstationDevice is iSeriesDevice)
                {
                    Unseat_iSeries(deskstationDevice, sendLogOffRequest);
                }
                else
                {
                    Unseat_NoniSeries(deskstationDevice, sendLogOffRequest);
                }

                // The device's link is cleared only when a deskstation is recorded; otherwise
                // CleanupDevicePostUnseat receives null.
                seatableDevice.SeatedUser = null;
            }

            _usersEFDataAccess.DeleteUserDeviceSeatMap(userDeviceSeatMap.Id);

            CleanupDevicePostUnseat(user, deskstationDevice);
        }

        /// <summary>
        /// Sub voice service allocations are removed and remote sites refresh the ICS file; the
        /// log-off request is optional.
        /// </summary>
        private void Unseat_NoniSeries(BusinessModel.Device device, bool sendLogOffRequest)
        {
            Domains.Device.RemoveDeviceSubVoiceServiceAllocations(device);
            if (Domains.Site.IsRemoteSite(device.SiteId))
            {
                Domains.ICSFileBuilder.OnUserRemoteSiteChanged(device);
            }

            if (sendLogOffRequest)
            {
                Domains.CommsRequest.CreateLogOffRequest(device);
            }
        }

        /// <summary>
        /// iSeries devices are logged off by a logon request whose profile has no user.
        /// </summary>
        private void Unseat_iSeries(BusinessModel.Device device, bool sendLogOffRequest)
        {
            Domains.Device.RemoveLanChannels(device, false);
            if (sendLogOffRequest)
            {
                string profileBody = Domains.CommsProfileBuilder.BuildLogonNoUserProfile(device);
                Domains.CommsRequest.CreateLogOnRequest(device, profileBody);
            }
        }

        /// <summary>
        /// Checks in order: licence count, user, seatable device, not a template, device type
        /// allowed for the user, site and region set, IDUCX collection permission, and for
        /// AlwaysRecord users the recorder and audio sources including the thin client. Logon maps
        /// each exception to a status.
        /// </summary>
        private void CheckCanSeat(BusinessModel.User user, BusinessModel.Device thinClientDevice, BusinessModel.Device device)
        {
            EnsureProductKeyAllowsNewSeatedUser(user.Id);

            if (user == null)
            {
                throw new SeatingInvalidUserException();
            }

            if (device == null || !(device is ISeatable))
            {
                throw new SeatingInvalidDeviceException();
            }

            EnsureUserIsNotATemplateUser(user);

            if (!user.CanSeatAtDevice(device.Type))
            {
                throw new SeatingCantSeatUserAtDeviceException();
            }

            Device.EnsureDeviceHasSiteAndRegion(device);

            if (device.Type == DeviceType.IDUCX && !Domains.CloudBaseCollectionPermissions.UserHasPermissionByUserAndDevice(user.Id, device.Id))
            {
                throw new SeatingUserDoesNotHavePermissionToCollectionException();
            } 

            if (user.RecordingMode == RecordingMode.AlwaysRecord)
            {
                Domains.DevicePolicies.EnsureRecordingHasVoiceRecorderConfigured(device);
                Domains.UserPolicies.EnsureRecordingHasAllAudioSourcesConfigured(user, thinClientDevice, device);
            }
        }

        /// <summary>
        /// The thin client must be seatable, allowed for the user, have a site and region, and be
        /// in service.
        /// </summary>
        private void CheckCanSeatThinClient(BusinessModel.User user, BusinessModel.Device thinClientDevice)
        {
            if (thinClientDevice == null || !(thinClientDevice is ISeatable))
            {
                throw new SeatingInvalidDeviceException();
            }

            if (!user.CanSeatAtDevice(thinClientDevice.Type))
            {
                throw new SeatingCantSeatUserAtDeviceException();
            }

            Device.EnsureDeviceHasSiteAndRegion(thinClientDevice);

            if (thinClientDevice.OutOfService)
            {
                throw new DeviceOutOfServiceSeatingException();
            }
        }

        /// <summary>
        /// Only null checks are made; the seat map itself is checked by the caller.
        /// </summary>
        private void CheckCanUnseat(BusinessModel.User user, BusinessModel.ISeatable seatableDevice)
        {
            if (user == null)
            {
                throw new UnseatingInvalidUserException();
            }

            if (seatableDevice == null)
            {
                throw new UnseatingInvalidDeviceException();
            }
        }

        /// <summary>
        /// Only intercom, ID808 and ID924 devices on non-remote sites move the user's site and
        /// trigger a global directory update for the device. SiteId must be set, which CheckCanSeat
        /// ensures.
        /// </summary>
        internal void ChangeSeatedAtSite(BusinessModel.User user, BusinessModel.Device device)
        {
            if (device is IIntercomDevice || device is ID808 || device is ID924)
            {
                if (!Domains.Site.LoadSite(device.SiteId.Value).RemoteSite)
                {
                    user.LastSeatedAtSiteId = device.SiteId.Value;
                    Domains.CommsAction.OnGlobalDirectoryUpdate(device.Id);
                }
            }
        }

        /// <summary>
        /// The thin client wins over the deskstation; no seat map means not seated.
        /// </summary>
        public BusinessModel.Device LoadSeatedDevice(int userId)
        {
            UserDeviceSeatMap userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserId(userId, false);

            if (userDeviceSeatMap == null)
            {
                return null;
            }

            if (userDeviceSeatMap.ThinClientDeviceId != null)
            {
                return Domains.Device.LoadByID(userDeviceSeatMap.ThinClientDeviceId.Value);
            }

            if (userDeviceSeatMap.DeskstationDeviceId != null)
            {
                return Domains.Device.LoadByID(userDeviceSeatMap.DeskstationDeviceId.Value);
            }

            return null;
        }

        /// <summary>
        /// A grace-period key allows seating unconditionally. A valid key allows it while seated
        /// users plus active API claims stay below the licence maximum; an expired or any other
        /// state throws. Example: maximum 50, 40 seated and 9 claims gives 49 and passes; with 10
        /// claims the total is 50 and it throws.
        /// </summary>
        private void EnsureProductKeyAllowsNewSeatedUser(int userId)
        {
            var productKey = Domains.SystemConfiguration.LoadProductKey();
            var maxSeatedUsers = productKey.MaxLicenceCount;
            var notExpired = productKey.State != ProductKeyState.ExpiredProductKey;

            if (notExpired && productKey.State == ProductKeyState.GracePeriod)
            {
                return;
            }

            var totalSeatedUserCount = TotalSeatedUserCount(userId);
            var jwtsCount = Domains.ApiAuthorization.CountActiveClaims();

            if (notExpired && productKey.State == ProductKeyState.ValidProductKey && totalSeatedUserCount + jwtsCount < maxSeatedUsers)
            {
                return;
            }

            throw new MaxSeatedUserCountReachedException();
        }

        /// <summary>
        /// Only Iturret and SoftClient map to device types; any other value throws
        /// BadLogicException.
        /// </summary>
        public static DeviceType ConvertAuthenticationTypeToDeviceType(CmsApiAuthenticationType authType)
        {
            switch (authType)
            {
                case CmsApiAuthenticationType.Iturret:
                    return DeviceType.ID808;
                case CmsApiAuthenticationType.SoftClient:
                    return DeviceType.SE708;
                default:
                    throw new BadLogicException($"Attempting to convert an an AuthenticationType {authType} that can't be converted to a DeviceType.");
            }
        }

        /// <summary>
        /// Looks the user up in the logon namespace of the mapped device type. Non-Cloudbase apps
        /// need AriaAccessPermission, Iturret sign-ins also need AriaITurretLogonAllowed, and then
        /// the password is checked. An unknown user or missing privileges give false.
        /// </summary>
        public bool ValidateLoginForSoftClient(
            CmsApiAuthenticationType authType, 
            SoftClientApplicationType softClientAppType, 
            string logonName,
            string logonPassword)
        {
            var deviceType = ConvertAuthenticationTypeToDeviceType(authType);
            
            var user = LoadUserByDeviceAndLogon(deviceType, logonName);

            if (user != null)
            {
                var privileges = Domains.UserPolicies.LoadPrivileges(user.PrivilegesId);

                if (privileges != null)
                {
                    // Only check these settings on ARIA!
                    if (softClientAppType != SoftClientApplicationType.Cloudbase
                        && !privileges.AriaAccessPermission)
                    {
                        return false;
                    }

                    if (authType == CmsApiAuthenticationType.Iturret && !privileges.AriaITurretLogonAllowed)
                    {
                        return false;
                    }

                    return ValidatePassword(user, deviceType, logonPassword) == LogOnOffStatus.Success;
                }
            }

            return false;
        }

        /// <summary>
        /// Same app check as above, then AriaActiveDirectoryAllowed decides; an unknown user or
        /// missing privileges give false.
        /// </summary>
        public bool IsUserAllowedToLogonUsingActiveDirectoryCredentials(int userId, SoftClientApplicationType softClientAppType)
        {
            var user = LoadUser(userId);

            if (user != null)
            {
                var privileges = Domains.UserPolicies.LoadPrivileges(user.PrivilegesId);

                if (privileges != null)
                {
                    // Only check these settings on ARIA!
                    if (softClientAppType != SoftClientApplicationType.Cloudbase
                        && !privileges.AriaAccessPermission)
                    {
                        return false;
                    }

                    if (!privileges.AriaActiveDirectoryAllowed)
                    {
                        return false;
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same app check, then AriaMicrosoftAllowed decides; an unknown user or missing privileges
        /// give false.
        /// </summary>
        public bool IsUserAllowedToLogonUsingMicrosoftCredentials(int userId, SoftClientApplicationType softClientAppType)
        {
            var user = LoadUser(userId);

            if (user != null)
            {
                var privileges = Domains.UserPolicies.LoadPrivileges(user.PrivilegesId);

                if (privileges != null)
                {
                    // Only check these settings on ARIA!
                    if (softClientAppType != SoftClientApplicationType.Cloudbase
                        && !privileges.AriaAccessPermission)
                    {
                        return false;
                    }

                    if (!privileges.AriaMicrosoftAllowed)
                    {
                        return false;
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. A blank password fails without
        /// counting; a wrong non-blank one increments the model's failed-attempt count.
        /// </summary>
        private static LogOnOffStatus ValidatePassword(BusinessModel.User user, DeviceType deviceType, string logonPassword)
        {
            LogOnOffStatus result = LogOnOffStatus.Success;

            if (user == null)
            {
                result = LogOnOffStatus.UserDoesNotExist;
            }
            else if (user.LockedOut)
            {
                result = LogOnOffStatus.UserLockedOut;
            }
            else if (string.IsNullOrWhiteSpace(logonPassword))
            {
                result = LogOnOffStatus.UserPasswordIncorrect;
            }
            else if (!IsValidLogonPassword(deviceType, user, logonPassword))
            {
                user.IncrementFailedLoginAttempts();
                result = LogOnOffStatus.UserPasswordIncorrect;
            }

            return result;
        }

        /// <summary>
        /// userId is set whenever the logon name matches a user, even if the password fails, so the
        /// caller can report against that user.
        /// </summary>
        public LogOnOffStatus Logon(BusinessModel.Device device, string logonName, string logonPassword, ref int userId)
        {
            LogOnOffStatus result;

            if (device.OutOfService)
            {
                result = LogOnOffStatus.DeviceOutOfService;
            }
            else
            {
                BusinessModel.User user = LoadUserByDeviceAndLogon(device.Type, logonName);

                result = ValidatePassword(user, device.Type, logonPassword);

                if (user != null)
                {
                    userId = user.Id;
                }

                if (result == LogOnOffStatus.Success)
                {
                    try
                    {
                        // logonRequestFromDevice true lets UnseatUserAndDeviceForSeating skip a
                        // log-off to this same device. Known seating failures map to status
                        // values; any other exception propagates.
                        Seat(user, device, true, null, null, -1, null, null, null);
                    }
                    catch (SB534NIntegrationException)
                    {
                        result = LogOnOffStatus.UserNotUpdatedInSB534N;
                    }
                    catch (SeatingSB534NUserDoesNotExistAccessException)
                    {
                        result = LogOnOffStatus.UserNotUpdatedInSB534N;
                    }
                    catch (SeatingSB534NSiteDoesNotExistAccessException)
                    {
                        result = LogOnOffStatus.UserNotUpdatedInSB534N;
                    }
                    catch (DeviceNotOnSiteException)
                    {
                        result = LogOnOffStatus.DeviceInLimbo;
                    }
                    catch (DeviceNotOnRegionException)
                    {
                        result = LogOnOffStatus.DeviceInLimbo;
                    }
                    catch (SeatingRecordingNotConfiguredException)
                    {
                        result = LogOnOffStatus.InvalidRecordingConfiguration;
                    }
                    catch (SeatingRecordingConfigurationIncompleteException)
                    {
                        result = LogOnOffStatus.IncompleteRecordingConfiguration;
                    }
                    catch (PortOverrideAllocationOutOfPortsException)
                    {
                        result = LogOnOffStatus.RecordingPortsAllocationFailed;
                    }
                    catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException warningEx)
                    {
                        // A RecordIfPossible port shortage is logged and treated as a successful
                        // logon, since the seat was committed.
                        CMSBusinessLogger.Log.Warn(warningEx.Message);
                        result = LogOnOffStatus.Success;
                    }
                    catch (UniquePortOverrideException)
                    {
                        result = LogOnOffStatus.RecordingPortsAllocationConflict;
                    }
                    catch (DeviceOutOfServiceSeatingException)
                    {
                        result = LogOnOffStatus.DeviceOutOfService;
                    }
                    catch (MaxSeatedUserCountReachedException)
                    {
                        result = LogOnOffStatus.LicenceCountExceeded;
                    }
                }
            }
            // Every failure status goes back to the device as a logon request with an empty
            // profile and is saved.
            if (result != LogOnOffStatus.Success)
            {
                Domains.CommsRequest.CreateLogOnRequest(device, String.Empty, result);
                Update();
            }

            return result;
        }

        /// <summary>
        /// No user: the device is cleared without a log-off request. A different user at the
        /// device: both seats are cleared separately and UserSeatingConflict is returned. Matching
        /// user: the pair is unseated. A non-seatable device with a user returns Success and does
        /// nothing.
        /// </summary>
        public LogOnOffStatus LogoffUser(BusinessModel.Device device, BusinessModel.User user)
        {
            LogOnOffStatus result = LogOnOffStatus.Success;

            if (user == null)
            {
                result = LogOnOffStatus.UserDoesNotExist;

                Unseat(device as ISeatable, false);
            }
            else
            {
                ISeatable seatableDevice = device as ISeatable;

                if (seatableDevice != null)
                {
                    if (!user.Equals(seatableDevice.SeatedUser))
                    {
                        result = LogOnOffStatus.UserSeatingConflict;

                        Unseat(seatableDevice, false);
                        Unseat(user, false);
                    }
                    else
                    {
                        Unseat(user, seatableDevice, false);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Load the user according to their logon name, which may include the Iseries Logon Name, Intercom Logon Name or Turret Logon Name.
        /// </summary>
        /// <param name="deviceType">Device type specific to Turret, Intercom or ISeries.</param>
        /// <param name="logon">Logon value based on the device type.</param>
        /// <returns>Return User instance.</returns>
        public BusinessModel.User LoadUserByDeviceAndLogon(DeviceType deviceType, string logon)
        {
            // ID808 and IDUCX use the turret logon name; ID712, SE708 and ID704 use the intercom
            // logon; ID114, ID101 and ID100 use the iSeries logon. This grouping must stay in step
            // with IsValidLogonPassword and EnsureUserLogonDetailsAreValid.
            switch (deviceType)
            {
                case DeviceType.ID808:
                case DeviceType.IDUCX:
                    return LoadUserByLogonName(logon);
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    return LoadUserByIntercomLogon(logon);
                case DeviceType.ID114:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    return LoadUserByIseriesLogon(logon);
                // other devices can't have logons
                default:
                    throw new BadLogicException("Unexpected device type in LoadUserByDeviceAndLogon");
            }
        }

        /// <summary>
        /// A user found is wired; null is returned as is.
        /// </summary>
        private BusinessModel.User LoadUserByLogonName(string logonName)
        {
            BusinessModel.User user = UserDA.LoadUserByLogonName(logonName);

            if (user != null)
            {
                WireUserEvents(user);
            }

            return user;
        }

        /// <summary>
        /// A user found is wired; null is returned as is.
        /// </summary>
        public BusinessModel.User LoadUserByIntercomLogon(string intercomLogonId)
        {
            BusinessModel.User user = UserDA.LoadUserByIntercomLogon(intercomLogonId);

            if (user != null)
            {
                WireUserEvents(user);
            }

            return user;
        }

        /// <summary>
        /// A user found is wired; null is returned as is.
        /// </summary>
        private BusinessModel.User LoadUserByIseriesLogon(string logonId)
        {
            BusinessModel.User user = UserDA.LoadUserByIseriesLogonId(logonId);

            if (user != null)
            {
                WireUserEvents(user);
            }

            return user;
        }

        /// <summary>
        /// Get Logon Id which shall be the Turret Logon Name or empty string if the given Intercom Logon Name is a skid intercom.
        /// </summary>
        /// <param name="intercomLogon">The Intercom Logon Name.</param>
        /// <returns>Logon Id for the given intercomLogon name.</returns>
        public string GetTurretLogonNameByIntercomLogon(string intercomLogon)
        {
            // Any exception from the lookup is swallowed and reported as null, so null means
            // either no match or a failed query.
            try
            {
                return _usersEFDataAccess.GetTurretLogonNameByIntercomLogonId(intercomLogon);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any exception is reported as null, the same as no match.
        /// </summary>
        public int? GetUserIdByTurretLogonName(string turretLogonName)
        {
            try
            {
                return _usersEFDataAccess.GetUserIdByTurretLogonName(turretLogonName);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Any exception is reported as null, the same as no match.
        /// </summary>
        public int? GetUserIdByIntercomLogon(string intercomLogon)
        {
            try
            {
                return _usersEFDataAccess.GetUserIdByIntercomLogonId(intercomLogon);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The supplied value is compared directly with the stored encrypted turret password or
        /// intercom PIN, so callers pass it in that stored form; iSeries PINs are compared in plain
        /// form. The comparison is ordinal and case-sensitive.
        /// </summary>
        private static bool IsValidLogonPassword(DeviceType deviceType, BusinessModel.User user, string logonPassword)
        {
            switch (deviceType)
            {
                case DeviceType.ID808:
                case DeviceType.IDUCX:
                    return string.Equals(user.EncryptedLogonPassword, logonPassword);
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID704:
                    return string.Equals(user.EncryptedIntercomLogonPin, logonPassword);
                case DeviceType.ID114:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    return string.Equals(user.NonEncryptedLogonPin, logonPassword);
                // other devices can't have logons
                default:
                    throw new BadLogicException("Unexpected device type in IsValidLogonPassword");
            }
        }

        /// <summary>
        /// Fills the event's device from the seat map, preferring the thin client.
        /// </summary>
        private void user_AccessSeatedDevice(object sender, DeviceEventArgs e)
        {
            Velrarix.CMS.BusinessModel.User user = sender as Velrarix.CMS.BusinessModel.User;
            if (user != null)
            {
                Velrarix.CMS.BusinessModel.Device seatedDevice = this.LoadSeatedDevice(user.Id);
                e.Device = seatedDevice;
            }
        }

        /// <summary>
        /// Fills the event's device with the user's deskstation, taken from the device domain.
        /// </summary>
        private void user_AccessSeatedDeskstationDevice(object sender, DeviceEventArgs e)
        {
            Velrarix.CMS.BusinessModel.User user = sender as BusinessModel.User;
            if (user != null)
            {
                BusinessModel.Device seatedDevice = Domains.Device.LoadDeskstationByUser(user.Id);
                e.Device = seatedDevice;
            }
        }

        /// <summary>
        /// Uses the user and device ids carried by the event args.
        /// </summary>
        private void user_AccessDeskstationPreferences(object sender, DeskstationPreferencesEventArgs e)
        {
            e.Preferences = LoadDeskstationPreferences(e.UserId, e.DeviceId);
        }

        /// <summary>
        /// Builds the turret settings from the stored user-device settings for the event's ids.
        /// </summary>
        private void LoadTurretUserDeviceSettings(object sender, TurretUserDeviceSettingsEventArgs e)
        {
            e.TurretUserDeviceSettings = LoadTurretUserDeviceSettings(e.UserId, e.DeviceId);
        }

        private void LoadIntercomUserDeviceSettings(object sender, IntercomUserDeviceSettingsEventArgs e)
        {
            e.IntercomUserDeviceSettings = LoadIntercomUserDeviceSettings(e.UserID, e.DeviceID);
        }

        /// <summary>
        /// Fills the event's user by id, with the full handler wiring of LoadUser.
        /// </summary>
        private void voiceServiceSetting_AccessUser(object sender, UserEventArgs e)
        {
            e.User = LoadUser(e.Id);
        }

        /// <summary>
        /// Fills the event's voice service by id.
        /// </summary>
        private void voiceServiceSetting_AccessVoiceService(object sender, VoiceServiceEventArgs e)
        {
            e.VoiceService = Domains.VoiceService.LoadVoiceService(e.Id);
        }

        /// <summary>
        /// Only these two tag values trigger a global directory update for the user's deskstation;
        /// all other tags are ignored.
        /// </summary>
        private void User_UserUpdate(object sender, UserUpdateEventArgs e)
        {
            string tag = e.Tag;
            if (tag == "uin" || tag == "udn")
            {
                OnGlobalDirectoryUpdate(e.UserId);
            }
        }

        /// <summary>
        /// Combines the stored user-device settings with the device into one preferences object.
        /// </summary>
        private DeskstationPreferences LoadDeskstationPreferences(int userId, int deviceId)
        {
            BusinessModel.UserDevicePreferences.UserDeviceSettings userDeviceSettings = Domains.UserDeviceSettings.GetUserDeviceSettings(userId, deviceId);

            BusinessModel.Device device = Domains.Device.LoadByID(deviceId);

            return new DeskstationPreferences(userDeviceSettings, device);
        }

        /// <summary>
        /// Built from the stored user-device settings alone.
        /// </summary>
        private TurretUserDeviceSettings LoadTurretUserDeviceSettings(int userId, int deviceId)
        {
            BusinessModel.UserDevicePreferences.UserDeviceSettings userDeviceSettings = Domains.UserDeviceSettings.GetUserDeviceSettings(userId, deviceId);

            BusinessModel.Device device = Domains.Device.LoadByID(deviceId);

            return new TurretUserDeviceSettings(userDeviceSettings);
        }

        private IntercomUserDeviceSettings LoadIntercomUserDeviceSettings(int userID, int deviceID)
        {
            BusinessModel.UserDevicePreferences.UserDeviceSettings userDeviceSettings = Domains.UserDeviceSettings.GetUserDeviceSettings(userID, deviceID);

            BusinessModel.Device device = Domains.Device.LoadByID(deviceID);

            return new IntercomUserDeviceSettings(userDeviceSettings);
        }

        /// <summary>
        /// The user data access object is flushed only if it was created; the seat-map object is
        /// always flushed.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {

            if (_userDA != null)
            {
                _userDA.Update(transaction);
            }
            _usersEFDataAccess.Update(transaction);
        }

        /// <summary>
        /// Only the user data access object has pre-transaction work, and only if it was created.
        /// </summary>
        public override void UpdatePreTransaction()
        {
            if (_userDA != null)
            {
                _userDA.UpdatePreTransaction();
            }
        }

        public override void CleanUpEntityFrameworkDbContext()
        {
            _usersEFDataAccess.CleanUpEntityFrameworkDbContext();
        }

        /// <summary>
        /// Reading UserDA creates the object if needed, so both data access objects are enlisted in
        /// the transaction.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            UserDA.AddToTransaction(transaction);
            _usersEFDataAccess.AddToTransaction(transaction);
        }

        /// <summary>
        /// Creates a User Template using the given params.
        /// </summary>
        /// <param name="userParams">The params to create on the user template instance.</param>
        /// <returns>The new User Template instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.User CreateUserTemplate(UserParams userParams)
        {
            // Built like CreateUser but without logon credentials, dial number or device name
            // prefix, and without directory or ICS notifications; IsTemplate is set before Update.
            UserGeneralParams userDetailsParams = userParams.UserDetailsParams;
            UserISeriesParams iSeriesParams = userParams.ISeriesParams;
            UserTurretParams turretParams = userParams.ITurretParams;
            UserIntercomParams intercomParams = userParams.IntercomParams;
            UserRecordingParams recordingParams = userParams.RecordingParams;

            //create new user object
            Velrarix.CMS.BusinessModel.User user = UserDA.New(
                userDetailsParams.Name,
                iSeriesParams.CallWaitingAlertMode,
                iSeriesParams.CbMicrophoneHsPreference,
                iSeriesParams.OnOffSwitchHsPreference,
                iSeriesParams.PushButtonPreference,
                iSeriesParams.HeadsetPreference,
                intercomParams.DomainId,
                userDetailsParams.PrivilegesId,
                userDetailsParams.PreferencesId,
                recordingParams.ITurretRecordingId,
                recordingParams.AYRERecordingId,
                recordingParams.ARIARecordingId,
                recordingParams.ID712RecordingId,
                recordingParams.SE708RecordingId,
                recordingParams.ID704RecordingId);
            user.LocalDipping = userDetailsParams.LocalDipping;
            user.LocalDippingLevelReduction = userDetailsParams.LocalDippingLevelReduction;
            user.AudioRestoreDelay = userDetailsParams.AudioRestoreDelay;
            user.LatchingType = userDetailsParams.LatchingType;
            user.QuietOfficeDevice = userDetailsParams.QuietOfficeDevice;
            user.QuietOfficeMode = userDetailsParams.QuietOfficeMode;
            user.MoveToIdleHandset = turretParams.MoveToIdleHandset;
            user.AutoHoldClearMode = turretParams.AutoHoldClearMode;
            user.AnswerOnIdleHandset = turretParams.AnswerOnIdleHandset;
            user.HandsetPreference = userDetailsParams.HandsetPushButtonMode;
            user.DoubleTapSpeakerToHandset = turretParams.DoubleTapSpeakerToHandset;
            user.AutoHideMenu = turretParams.AutoHideMenu;
            user.KeyPressTones = turretParams.KeyPressTones;
            user.LoudListen = turretParams.LoudListen;
            user.HandsetPrivacyDefault = turretParams.HandsetPrivacyDefault;
            user.IntercomAudioDevice = turretParams.IntercomAudioDevice;
            user.RecordingWarningTone = recordingParams.RecordingWarningTone;
            user.RecordingToneTelephoneCalls = recordingParams.RecordingToneTelephonyCalls;
            user.RecordingToneARD = recordingParams.RecordingToneARD;
            user.RecordingToneMRD = recordingParams.RecordingToneMRD;
            user.RecordingToneHoot = recordingParams.RecordingToneHoot;
            UpdateiE801Settings(user, turretParams.iE801Settings);
            user.TalkLatched = intercomParams.TalkLatched;
            user.VoicemailId = turretParams.VoicemailId;
            user.AdditionalInformationOne = userDetailsParams.AdditionalInformationOne;
            user.AdditionalInformationTwo = userDetailsParams.AdditionalInformationTwo;
            // The per-device recording ids are assigned again after the data layer call.
            user.ITurretRecordingId = recordingParams.ITurretRecordingId;
            user.AYRERecordingId = recordingParams.AYRERecordingId;
            user.ARIARecordingId = recordingParams.ARIARecordingId;
            user.ID712RecordingId = recordingParams.ID712RecordingId;
            user.SE708RecordingId = recordingParams.SE708RecordingId;
            user.ID704RecordingId = recordingParams.ID704RecordingId;
            user.RecordingMode = recordingParams.RecordingMode;
            user.IsTemplate = true;
            WireUserEvents(user);

            Update();

            return user;
        }

        /// <summary>
        /// Updates the user template instance using the given params.
        /// </summary>
        /// <param name="userParams">The params to update on the user template instance.</param>
        /// <returns>The updated user template instance.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public Velrarix.CMS.BusinessModel.User UpdateUserTemplate(UserParams userParams)
        {
            // Checks the same four row versions as UpdateUser, then requires a template. No
            // transaction or port-override work runs, since CheckCanSeat never lets a template be
            // seated.
            UserISeriesParams iSeriesParams = userParams.ISeriesParams;
            UserTurretParams turretParams = userParams.ITurretParams;
            UserIntercomParams intercomParams = userParams.IntercomParams;
            UserRecordingParams recordingParams = userParams.RecordingParams;
            UserGeneralParams userDetailsParams = userParams.UserDetailsParams;

            Velrarix.CMS.BusinessModel.User user = UserDA.Load(userParams.Id);

            EnsureUserRowVersionsAreValid(
                user,
                userParams.RowVersion,
                iSeriesParams.UserRowVersion,
                turretParams.SipUserRowVersion,
                intercomParams.UserRowVersion);

            EnsureUserIsATemplateUser(user);
            WireUserEvents(user);

            UpdateCommonUserDetailsParams(user, userDetailsParams);
            user.CallWaitingMode = iSeriesParams.CallWaitingAlertMode;
            user.CBMicrophonePreference = iSeriesParams.CbMicrophoneHsPreference;
            user.OnOffSwitchPreference = iSeriesParams.OnOffSwitchHsPreference;
            user.PushButtonPreference = iSeriesParams.PushButtonPreference;
            user.HeadsetPreference = iSeriesParams.HeadsetPreference;
            user.MoveToIdleHandset = turretParams.MoveToIdleHandset;
            user.AutoHoldClearMode = turretParams.AutoHoldClearMode;
            user.AnswerOnIdleHandset = turretParams.AnswerOnIdleHandset;
            user.HandsetPreference = userDetailsParams.HandsetPushButtonMode;
            user.DoubleTapSpeakerToHandset = turretParams.DoubleTapSpeakerToHandset;
            user.AutoHideMenu = turretParams.AutoHideMenu;
            user.KeyPressTones = turretParams.KeyPressTones;
            user.LoudListen = turretParams.LoudListen;
            user.HandsetPrivacyDefault = turretParams.HandsetPrivacyDefault;
            user.IntercomAudioDevice = turretParams.IntercomAudioDevice;
            UpdateiE801Settings(user, turretParams.iE801Settings);
            UpdateDomainId(user, intercomParams.DomainId);
            user.TalkLatched = intercomParams.TalkLatched;
            user.VoicemailId = turretParams.VoicemailId;
            UpdateRecordingSettings(user, recordingParams);

            Update();

            return user;
        }

        /// <summary>
        /// Deletes the user template instance with the given id.
        /// </summary>
        /// <param name="userTemplateId">The user template id.</param>
        public void DeleteUserTemplate(int userTemplateId)
        {
            // Only templates can be deleted here; ordinary users go through DeleteUser.
            EnsureUserIsATemplateUser(LoadUser(userTemplateId));
            UserDA.Delete(userTemplateId);
            Update();
        }

        public Velrarix.CMS.BusinessModel.User CopyUserTemplate(int userTemplateId, int userTemplateTimeout)
        {
            // The data layer copies the template using the connection helper and timeout.
            return UserDA.CopyUserTemplate(ConnectionHelper, userTemplateId, userTemplateTimeout);
        }

        /// <summary>
        /// Creates a list of new users from a template.
        /// </summary>
        /// <param name="userTemplateId">User template id that the new users will be created from</param>
        /// <param name="numberOfUsersToCreate">Number of users to create</param>
        /// <param name="nameOfCreatedUsers">Name given to the created users. "" will give the users the same name as the template. Any other string must contain exactly one pound (#) character.</param>
        /// <param name="generateITurretLogon">Specifies whether to give new users automatically generated turret logons</param>
        /// <param name="defaultLogonPassword">Specifies the default turret logon password to give the new users. "" will give the users the same turret logon password as the template. Any string specified will override generateITurretLogon</param>
        /// <param name="generateISeriesLogon">Specifies whether to give new users automatically generated iSeries logons</param>
        /// <param name="defaultLogonPin">Specifies the default iSeries logon pin to give the new users. "" will give the users the same iSeries logon pin as the template. Any string specified will override generateISeriesLogon</param>
        /// <param name="generateIntercomLogon">Specifies whether to give new users automatically generated intercom logons</param>
        /// <param name="defaultIntercomLogonPin">Specifies the default intercom logon pin to give the new users. "" will give the users the same intercom logon pin as the template. Any string specified will override generateIntercomLogon</param>
        /// <param name="userTemplateTimeout">Used for obtaining the required shared lock on the user template so that no edits occur.</param>
        /// <returns>A list of user ids that were created</returns>
        public IEnumerable<int> BatchCreateUsersFromUserTemplate(
            int userTemplateId,
            int numberOfUsersToCreate,
            string nameOfCreatedUsers,
            bool generateITurretLogon,
            string defaultLogonPassword,
            bool generateISeriesLogon,
            string defaultLogonPin,
            bool generateIntercomLogon,
            string defaultIntercomLogonPin,
            int userTemplateTimeout)
        {
            // Each non-empty default is validated first; an empty one stays null.
            string logonPin = null;
            if (defaultLogonPin.Length > 0)
            {
                BusinessModel.User.CheckValidPin(defaultLogonPin);
                logonPin = defaultLogonPin;
            }

            byte[] encryptedLogonPassword = null;
            if (defaultLogonPassword.Length > 0)
            {
                BusinessModel.User.CheckValidPassword(defaultLogonPassword);
                // The turret password and intercom PIN are encrypted before reaching the data
                // layer, while the iSeries PIN is passed in plain form, matching how
                // IsValidLogonPassword compares each. A null argument throws on Length.
                encryptedLogonPassword = EncryptionHelper.EncryptNormalString(defaultLogonPassword);
            }

            byte[] encryptedIntercomLogonPin = null;
            if (defaultIntercomLogonPin.Length > 0)
            {
                BusinessModel.User.CheckValidIntercomPin(defaultIntercomLogonPin);
                encryptedIntercomLogonPin = EncryptionHelper.EncryptNormalString(defaultIntercomLogonPin);
            }

            IEnumerable<int> userIds = UserDA.CreateUsersFromUserTemplate(ConnectionHelper,
                userTemplateId,
                numberOfUsersToCreate,
                nameOfCreatedUsers,
                generateITurretLogon,
                encryptedLogonPassword,
                generateISeriesLogon,
                logonPin,
                generateIntercomLogon,
                encryptedIntercomLogonPin,
                userTemplateTimeout);

            // One ICS notification and one Update cover the whole batch.
            Domains.ICSFileBuilder.OnCreateUsersFromUserTemplate();
            Update();

            return userIds;
        }

        public BusinessModel.User CreateUserFromUserTemplateFromApi(int userTemplateId, string name, 
            string logonName, string logonPassword, string logonId, string logonPin, string intercomDialNumber, 
            string ciscoDeviceNamePrefix, string additionalInformationOne, string additionalInformationTwo, int userTemplateTimeout)
        {
            // Runs as one transaction: template copy, field updates and logon details. If the
            // copied user already has intercom credentials, a non-empty PIN makes
            // UpdateIntercomLogonCredentials throw.
            return WrapFuncInTransaction(() =>
                {
                    int id = CreateUserFromUserTemplate(userTemplateId, name, userTemplateTimeout);
                    Velrarix.CMS.BusinessModel.User newUser = LoadUser(id);
                    newUser.CiscoDeviceNamePrefix = ciscoDeviceNamePrefix;
                    newUser.DialNumber = intercomDialNumber;
                    newUser.AdditionalInformationOne = additionalInformationOne;
                    newUser.AdditionalInformationTwo = additionalInformationTwo;
                    UpdateID808LogonDetails(newUser, logonName, logonPassword);
                    UpdateIntercomLogonCredentials(newUser, logonId, logonPin);
                    Update();
                    return newUser;
                }
            );
        }

        /// <summary>
        /// If synchroniseDevice = false, the user's seated deskstation device still has out-of-sync data,
        /// and the object hasn't been allowed a reset period, we'll throw an exception.  Since the UI uses
        /// an HTML submit to call this, having a return value will make calling and checking with the UI
        /// far harder.
        /// </summary>
        /// <param name="userTemplateId">User template id.</param>
        /// <param name="userId">Id of user where the user template data will be applied to.</param>
        /// <param name="synchroniseDevice">Specifies whether the actions on this user's fixed devices should be synchronized.</param>
        public void ApplyUserTemplateToUser(int userTemplateId, int userId, bool synchroniseDevice, int userTemplateTimeout)
        {
            string name = string.Empty;
            bool generatePortOverrides = false;
            bool deallocatePortOverrides = false;

            // Validation checks the template's mode against the user's current seat, before the
            // transaction. GetUserByID loads the user without update notifications.
            BusinessModel.User userTemplate = LoadUser(userTemplateId);
            BusinessModel.User user = GetUserByID(userId);
            name = user.Name;
            EnsureAppliedTemplateHasAllAudioSourcesConfigured(userTemplate, user);
            EnsureUsersSeatedDeviceRecordingPolicyHasVoiceRecorder(user, userTemplate.RecordingMode);
        
            //Generate port overrides for all voice recording sources when enabling recording
            if (user.RecordingMode == RecordingMode.NeverRecord && userTemplate.RecordingMode != RecordingMode.NeverRecord)
            {
                // Switching from NeverRecord to recording generates port overrides and the reverse
                // deallocates them; switching between two recording modes does neither.
                generatePortOverrides = true;
            }
            //Cleanup all port overrides when disabling recording
            if (userTemplate.RecordingMode == RecordingMode.NeverRecord && user.RecordingMode != RecordingMode.NeverRecord)
            {
                deallocatePortOverrides = true;
            }

            try
            {
                BeginManualTransaction();

                // The template is applied in the data layer before any port work.
                UserDA.ApplyUserTemplateToUser(ConnectionHelper, userTemplateId, userId, userTemplateTimeout);

                Domains.ICSFileBuilder.OnApplyUserTemplateToUser();

                if (generatePortOverrides)
                {
                    //New recording policy to record user activity, generate port overrides for all fixed sources
                    Domains.Device.GenerateDevicePortOverridesOnUserUpdate(user.SeatedDeskstationDevice);
                }
                if (deallocatePortOverrides)
                {
                    //Recording has been removed from user, cleanup all port overrides for recording
                    int returnValue = Domains.Device.DeallocateGeneratedPortsForDevice(user.SeatedDeskstationDevice);

                    // If ports were deallocated and the device is not to be synchronised, the
                    // whole application is refused and rolled back. Example: 3 ports freed with
                    // synchroniseDevice false throws.
                    if (returnValue > 0 && synchroniseDevice == false)
                    {
                        throw new VelrarixException(string.Format(Resources.ApplyTemplateDeniedVRPortDeallocation, user.Name));
                    }
                }

                BusinessModel.Device seatedDevice = Domains.Device.LoadDeskstationByUser(userId);
                if (seatedDevice != null)
                {
                    // A seated deskstation is synchronised according to synchroniseDevice.
                    Domains.Device.PerformSynchronisation(seatedDevice, synchroniseDevice);
                }
                
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                // A RecordIfPossible template commits despite running out of ports, then throws a
                // warning naming the user.
                if (ex is PortOverrideAllocationOutOfPortsException && userTemplate.RecordingMode == RecordingMode.RecordIfPossible)
                {
                    CommitManualTransaction();
                    throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as PortOverrideAllocationOutOfPortsException,
                        string.Format(Resources.GeneratePortOverrideOnApplyUserTemplateWarning, name, ex.Message));
                }

                RollbackManualTransaction();
                throw;
            }
        }

        /// <summary>
        /// Creates a user template out of a user.
        /// </summary>
        /// <param name="userId">User id of user to extract user data from.</param>
        /// <returns>Returns new User Template instance</returns>
        public BusinessModel.User CreateUserTemplateFromUser(int userId, string templateName, int userTemplateTimeout)
        {
            // The template's master appearance password is replaced by a new random GUID string
            // before saving.
            BusinessModel.User user = UserDA.CreateUserTemplateFromUser(ConnectionHelper, userId, templateName, userTemplateTimeout);
            user.MasterAppearanceAuthenticationPassword = Guid.NewGuid().ToString();
            Update();
            return user;
        }

        private int CreateUserFromUserTemplate(int userTemplateId, string name, int userTemplateTimeout)
        {
            // Single-user version of the batch creation; it sends the same ICS notification and
            // saves.
            int userId = UserDA.CreateUserFromUserTemplate(ConnectionHelper, userTemplateId, name, userTemplateTimeout);

            Domains.ICSFileBuilder.OnCreateUsersFromUserTemplate();

            Update();

            return userId;
        }

        /// <summary>
        /// Stores the given private directory contents to the database.
        /// </summary>
        /// <param name="userId">UserId associated with the private directory contents.</param>
        /// <param name="xmlBuilder">StringBuilder containing the Xml representation of the private directory contents. This parameter may be null.</param>
        public void StorePrivateDirectory(int userId, StringBuilder xmlBuilder)
        {
            // Pass-through; the data layer accepts a null builder.
            UserDA.StorePrivateDirectory(userId, xmlBuilder);
        }

        /// <summary>
        /// Stores the given private directory contents and user contents to the database.
        /// </summary>
        /// <param name="userId">UserId associated with the private directory users contents.</param>
        /// <param name="xmlBuilder">StringBuilder containing the Xml representation of the private directory users contents. This parameter may be null.</param>
        public void StorePrivateDirectoryUsers(int userId, StringBuilder xmlBuilder)
        {
            UserDA.StorePrivateDirectoryUsers(userId, xmlBuilder);
        }

        private void DeletePrivateDirectoryByUserAndTargetVoiceService(int userId, int targetVoiceServiceId)
        {
            // The file builder is notified only when at least one row was deleted.
            if (UserDA.DeletePrivateDirectoryByUserAndTargetVoiceService(userId, targetVoiceServiceId) > 0)
            {
                Domains.FileBuilder.OnPrivateDirectoryUpdate(userId);
            }
        }


        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.SpeedDial LoadSpeedDial(int userId, int keyIndex)
        {
            // Only key indexes 1 to 32 with a positive user id are queried; anything else returns
            // null.
            if (userId > 0 && keyIndex > 0 && keyIndex <= 32)
            {
                return UserDA.LoadSpeedDial(userId, keyIndex);
            }
            return null;
        }

        public IEnumerable<BusinessModel.IDatabaseRecord> ListAvailableSpeedDialUsers()
        {
            return UserDA.ListAvailableSpeedDialUsers();
        }

        public IEnumerable<IDatabaseRecord> ListAvailableSpeedDialGroupCalls(int userId)
        {
            return UserDA.ListAvailableSpeedDialGroupCalls(userId);
        }

        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.SpeedDial CreateSpeedDialGroupCall(int userId, int keyIndex, int targetVoiceServiceId)
        {
            // Each speed dial change notifies the file builder and saves immediately.
            Velrarix.CMS.BusinessModel.SpeedDial result = UserDA.NewSpeedDialGroupCall(userId, keyIndex, targetVoiceServiceId);
            Domains.FileBuilder.OnSpeedDialUpdate(userId);
            Update();
            return result;
        }

        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.SpeedDial CreateSpeedDialUser(int userId, int keyIndex, int targetUserId)
        {
            // Same as the group-call version but targets a user.
            Velrarix.CMS.BusinessModel.SpeedDial result = UserDA.NewSpeedDialUser(userId, keyIndex, targetUserId);
            Domains.FileBuilder.OnSpeedDialUpdate(userId);
            Update();
            return result;
        }

        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.SpeedDial InsertSpeedDialGroupCall(int userId, int keyIndex, int targetVoiceServiceId)
        {
            // When we get here from the web page, we don't know if any Speed Dials were deleted in this batch,
            // it's only set in a property in the web page when ression data is being set up. This means we can't know
            // if we're working on the first call to the function, or the second. So the grid has to send multiple
            // Insert calls when there's been a deletion, meaning that we don't know which insert is first. So the
            // first Insert that happens has to set up the stored procedure for inserting.
            UserDA.ReconfigureSpeedDialInsertStoredProcedure(true);
            Velrarix.CMS.BusinessModel.SpeedDial result = UserDA.NewSpeedDialGroupCall(userId, keyIndex, targetVoiceServiceId);
            Domains.FileBuilder.OnSpeedDialUpdate(userId);
            Update();
            return result;
        }

        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.SpeedDial InsertSpeedDialUser(int userId, int keyIndex, int targetUserId)
        {
            // Same stored-procedure reconfiguration as InsertSpeedDialGroupCall, for user targets.
            UserDA.ReconfigureSpeedDialInsertStoredProcedure(true);
            Velrarix.CMS.BusinessModel.SpeedDial result = UserDA.NewSpeedDialUser(userId, keyIndex, targetUserId);
            Domains.FileBuilder.OnSpeedDialUpdate(userId);
            Update();
            return result;
        }

        public Velrarix.CMS.BusinessModel.SpeedDial MoveSpeedDial(int userId, int oldKeyIndex, int newKeyIndex, string rowVersion)
        {
            // The row version is checked on the speed dial at the old index before the move.
            BaseObject.CheckRowVersionsEqual(UserDA.LoadSpeedDial(userId, oldKeyIndex).RowVersion, rowVersion);
            Velrarix.CMS.BusinessModel.SpeedDial result = UserDA.MoveSpeedDial(userId, oldKeyIndex, newKeyIndex);
            Domains.FileBuilder.OnSpeedDialUpdate(userId);
            Update();
            return result;
        }

        [DataObjectMethod(DataObjectMethodType.Update)]
        public Velrarix.CMS.BusinessModel.SpeedDial UpdateSpeedDial(int userId, int keyIndex, int? targetUserId, int? targetVoiceServiceId, string rowVersion)
        {
            Velrarix.CMS.BusinessModel.SpeedDial speedDial = UserDA.LoadSpeedDial(userId, keyIndex);
            BaseObject.CheckRowVersionsEqual(speedDial.RowVersion, rowVersion);
            // The updater is wired before the targets change so the file builder sees the edit;
            // either target may be null.
            Domains.FileBuilder.WireUpSpeedDialUpdater(speedDial);
            speedDial.TargetUserId = targetUserId;
            speedDial.TargetVoiceServiceId = targetVoiceServiceId;
            Update();
            return speedDial;
        }

        [DataObjectMethod(DataObjectMethodType.Delete)]
        public void DeleteSpeedDials(int userId, ReadOnlyCollection<int> keyIndexes)
        {
            // All deletions share one notification and one Update.
            foreach (int keyIndex in keyIndexes)
            {
                UserDA.DeleteSpeedDial(userId, keyIndex);
            }
            Domains.FileBuilder.OnSpeedDialUpdate(userId);
            Update();
        }

        public void LoadSpeedDialsForReconfiguration(int userId)
        {
            UserDA.LoadSpeedDialsForReconfiguration(userId);
        }

        public void ReconfigureSpeedDial(int userId, int keyIndex, int? targetUserId, int? targetVoiceServiceId)
        {
            // A voice-service target must not be denied to the user; user targets are not checked.
            if (targetVoiceServiceId.HasValue)
            {
                EnsureVoiceServiceIsValidForUser(userId, targetVoiceServiceId.Value);
            }
            UserDA.ReconfigureSpeedDial(userId, keyIndex, targetUserId, targetVoiceServiceId);
        }

        private void DeleteSpeedDialsByUserAndTargetVoiceService(int userId, int targetVoiceServiceId)
        {
            // Notifies once per deleted speed dial; nothing is saved here.
            foreach (Velrarix.CMS.BusinessModel.SpeedDial item in UserDA.ListSpeedDialsByUserAndTargetVoiceService(userId, targetVoiceServiceId))
            {
                UserDA.DeleteSpeedDial(item.UserId, item.KeyIndex);
                Domains.FileBuilder.OnSpeedDialUpdate(userId);
            }
        }
        #endregion Private methods

        #region Private Helper Methods

       
        /// <summary>
        /// Same check as EnsureUserRecordingPolicyHasAudioSources, but the recording id comes from
        /// the template.
        /// </summary>
        private void EnsureAppliedTemplateHasAllAudioSourcesConfigured(BusinessModel.User template, BusinessModel.User user)
        {
            if (template.RecordingMode == RecordingMode.AlwaysRecord
                && user.SeatedDeskstationDevice != null
            )
            {
                BusinessModel.Device device = user.SeatedDeskstationDevice;
                if (device is IRecordingCapable)
                {
                    int recordingId = BusinessModel.UserPolicies.UserRecording.GetRecordingIdByDeviceType(template, user.SeatedDevice.GetDeviceTypeFromInterface());

                    Domains.UserPolicies.EnsureRecordingHasAllAudioSourcesConfigured(recordingId, device,
                        new UserRecordingValidationException(string.Format(Resources.VR_AlwayRecordUserNotBeRecorded_User, user.Name)));
                }
            }
        }

        private static void EnsureUserRowVersionsAreValid(
            BusinessModel.User user, 
            string userRowVersion, 
            string iSeriesUserRowVersion, 
            string sipUserRowVersion, 
            string intercomUserRowVersion)
        {
            // All four versions must match exactly; null on both sides counts as equal.
            if (user.UserRowVersion != userRowVersion
                || user.iSeriesUserRowVersion != iSeriesUserRowVersion
                || user.SipUserRowVersion != sipUserRowVersion
                || user.IntercomUserRowVersion != intercomUserRowVersion)
            {
                throw new ConcurrencyException();
            }
        }

        private static void EnsureUserIsATemplateUser(BusinessModel.User user)
        {
            if (!user.IsTemplate)
            {
                throw new OperationNotSupportedForUsersException();
            }
        }

        private static void EnsureUserIsNotATemplateUser(BusinessModel.User user)
        {
            if (user.IsTemplate)
            {
                throw new OperationNotSupportedForUserTemplatesException();
            }
        }

        /// <summary>
        /// This check ensures all required fields are set on the new user that was parsed in,
        /// to prevent scenarios where they are unseated from the device prematurely.
        /// 
        /// For now, only user logon fields and not other optional fields such as names are checked.
        /// </summary>
        private void EnsureUserLogonDetailsAreValid(
            BusinessModel.User user,
            string logonName,
            string logonId,
            string intercomLogonId)
        {
            // Only seated users are checked, by device family. iSeries needs a non-empty logon id,
            // turrets may not change the logon name at all, and intercom families need a non-empty
            // intercom id. Any other seated type throws BadLogicException, which blocks the
            // update.
            BusinessModel.Device currentSeatedDeskstationDevice = Domains.Device.LoadDeskstationByUser(user.Id);
            if (currentSeatedDeskstationDevice != null)
            {
                switch (currentSeatedDeskstationDevice.Type)
                {
                    case DeviceType.ID114:
                    case DeviceType.ID101:
                    case DeviceType.ID100:
                        if (logonId.Length == 0)
                            throw new UserLogonDetailsRemovedWhileSeatedException();
                        break;
                    case DeviceType.ID808:
                    case DeviceType.IDUCX:
                        if (user.LogonName != logonName)
                            throw new UserLogonNameChangedWhileSeatedException();
                        break;
                    case DeviceType.ID712:
                    case DeviceType.SE708:
                    case DeviceType.ID704:
                        if (intercomLogonId.Length == 0)
                            throw new UserIntercomLogonCredentialsException(Resources.UserIntercomLogonIdRemovedWhileSeated);
                        break;
                    default:
                        throw new BadLogicException("User seated at unknown device type");
                }
            }
        }

        private void EnsureVoiceServiceIsValidForUser(int userId, int voiceServiceId)
        {
            // Only an outright Deny is rejected; any other permission passes.
            if (Domains.Permissions.CheckVoiceServicePermissionForUser(voiceServiceId, userId)
                == eVoiceServicePermission.Deny)
            {
                throw new VoiceServicePermissionNotValidException();
            }
        }

        /// <summary>
        /// A null dial number throws on Length; an empty one means the user is not in the global
        /// directory.
        /// </summary>
        private void OnUserCreatedOrDeleted(string intercomDialNumber)
        {
            //Only update the global directory if this user uses it
            if (intercomDialNumber.Length > 0)
            {
                Domains.CommsAction.OnGlobalDirectoryUpdate();
            }
        }

        /// <summary>
        /// Passes null when the user has no deskstation.
        /// </summary>
        private void OnGlobalDirectoryUpdate(int userId)
        {
            BusinessModel.Device deskstationDevice = Domains.Device.LoadDeskstationByUser(userId);
            int? deskstationDeviceId = deskstationDevice?.Id;
            Domains.CommsAction.OnGlobalDirectoryUpdate(deskstationDeviceId);
        }

        /// <summary>
        /// With excludeNonApiSettings true, the default appearance, privileges and preferences ids
        /// are kept; the other fields are always copied.
        /// </summary>
        private static void UpdateCommonUserDetailsParams(BusinessModel.User user, UserGeneralParams userDetailsParams, bool excludeNonApiSettings = false)
        {
            user.Name = userDetailsParams.Name;
            user.LocalDipping = userDetailsParams.LocalDipping;
            user.LocalDippingLevelReduction = userDetailsParams.LocalDippingLevelReduction;
            user.AudioRestoreDelay = userDetailsParams.AudioRestoreDelay;
            user.LatchingType = userDetailsParams.LatchingType;
            user.QuietOfficeDevice = userDetailsParams.QuietOfficeDevice;
            user.QuietOfficeMode = userDetailsParams.QuietOfficeMode;
            user.HandsetPreference = userDetailsParams.HandsetPushButtonMode;
            if (!excludeNonApiSettings)
            {
                user.DefaultAppearanceEntry = userDetailsParams.DefaultAppearanceEntry;
                user.PrivilegesId = userDetailsParams.PrivilegesId;
                user.PreferencesId = userDetailsParams.PreferencesId;
            }
            user.CiscoDeviceNamePrefix = userDetailsParams.CiscoDeviceNamePrefix;
            user.AdditionalInformationOne = userDetailsParams.AdditionalInformationOne;
            user.AdditionalInformationTwo = userDetailsParams.AdditionalInformationTwo;
        }

        /// <summary>
        /// With excludeNonApiSettings true only the mode and tones change; the per-device ids stay.
        /// </summary>
        private static void UpdateRecordingSettings(BusinessModel.User user, UserRecordingParams recParams, bool excludeNonApiSettings = false)
        {
            user.RecordingMode = recParams.RecordingMode;
            if (!excludeNonApiSettings)
            {
                user.ITurretRecordingId = recParams.ITurretRecordingId;
                user.AYRERecordingId = recParams.AYRERecordingId;
                user.ARIARecordingId = recParams.ARIARecordingId;
                user.ID712RecordingId = recParams.ID712RecordingId;
                user.SE708RecordingId = recParams.SE708RecordingId;
                user.ID704RecordingId = recParams.ID704RecordingId;
            }
            user.RecordingWarningTone = recParams.RecordingWarningTone;
            user.RecordingToneTelephoneCalls = recParams.RecordingToneTelephonyCalls;
            user.RecordingToneARD = recParams.RecordingToneARD;
            user.RecordingToneMRD = recParams.RecordingToneMRD;
            user.RecordingToneHoot = recParams.RecordingToneHoot;
        }

        /// <summary>
        /// Retries up to ten times on UniquePortOverrideException with a 50 ms pause, blocking
        /// inside the caller's transaction; other exceptions propagate at once. Example: success on
        /// the third try leaves count at 2 and logs three tries; ten failures throw a new
        /// UniquePortOverrideException.
        /// </summary>
        private void GeneratePortOverrides(BusinessModel.User user, BusinessModel.Device device)
        {
            int count = 0;
            bool success = false;
            const int maxRetries = 10;

            while (!success && count < maxRetries)
            {
                try
                {
                    Domains.Device.GenerateDevicePortOverridesOnUserSeat(device);
                    success = true; // Exit loop upon success
                }
                catch (UniquePortOverrideException)
                {
                    count++;

                    // allow time for Sb5xCommsServer to process requests
                    Thread.Sleep(50);
                }
            }

            if (!success) throw new UniquePortOverrideException();

            if (count > 0)
            {
                CMSBusinessLogger.Log.DebugFormat("Tried {0} times when generating voice recording port overrides for user id: {1}, device id: {2}", count + 1, user.Id, device.Id);
            }
        }

        /// <summary>
        /// Validation runs first, then flags are set from the old and new modes. Example:
        /// AlwaysRecord to NeverRecord sets send-config and deallocate. NeverRecord to
        /// RecordIfPossible sets send-config and allocate. AlwaysRecord to RecordIfPossible sets
        /// only allocate. A changed recording id for the seated device type sets both port flags.
        /// </summary>
        private void ValidateRecordingConfiguration(BusinessModel.User user, UserRecordingParams recParams, ref bool bSendVRConfig, ref bool bAllocateGeneratedVRPorts, ref bool bDeallocateGeneratedVRPorts)
        {
            EnsureUserRecordingPolicyHasAudioSources(recParams.RecordingMode, recParams, user);
            EnsureUsersSeatedDeviceRecordingPolicyHasVoiceRecorder(recParams.RecordingMode, user);

            //Send the first never record to an audible device
            //Send the last never record off an audible device
            //Or send changes if temporarily off
            if (recParams.RecordingMode == RecordingMode.NeverRecord || user.RecordingMode == RecordingMode.NeverRecord)
            {
                if (recParams.RecordingMode != user.RecordingMode)
                {
                    bSendVRConfig = true;
                }
            }

            //Generate port overrides for all voice recording sources when enabling recording
            if (recParams.RecordingMode != RecordingMode.NeverRecord && user.RecordingMode != recParams.RecordingMode)
            {
                bAllocateGeneratedVRPorts = true;
            }
            //Cleanup all port overrides when disabling recording
            if (recParams.RecordingMode == RecordingMode.NeverRecord && user.RecordingMode != RecordingMode.NeverRecord)
            {
                bDeallocateGeneratedVRPorts = true;
            }

            bool bRecordingIdsUpdated = UserPolicyUpdateRequiresPortOverrides(recParams.RecordingMode, recParams, user);
            bDeallocateGeneratedVRPorts |= bRecordingIdsUpdated;
            bAllocateGeneratedVRPorts |= bRecordingIdsUpdated;
        }

        /// <summary>
        /// Both branches throw; only the RecordIfPossible out-of-ports case commits.
        /// </summary>
        private void HandleUserUpdateException(Exception ex, Velrarix.CMS.BusinessModel.User user)
        {
            if (ex is PortOverrideAllocationOutOfPortsException && user.RecordingMode == RecordingMode.RecordIfPossible)
            {
                CommitManualTransaction();
                throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as PortOverrideAllocationOutOfPortsException,
                    string.Format(Resources.GeneratePortOverrideOnApplyWarning, ex.Message));
            }

            RollbackManualTransaction();
            throw ex;
        }

        /// <summary>
        /// Id overload; loads through LoadUser, then applies the same template check.
        /// </summary>
        internal void EnsureUserIsNotATemplateUser(int userId)
        {
            EnsureUserIsNotATemplateUser(LoadUser(userId));
        }

        /// <summary>
        /// Is the user seated at a turret? (ID808 or IDUCX)
        /// </summary>
        /// <param name="user">User instance.</param>
        /// <returns>True if user is seated at turret. Otherwise, false.</returns>
        public static bool IsSeatedAtTurret(BusinessModel.User user)
        {
            // Null-safe: a null user or no deskstation gives false.
            return user != null 
                && user.SeatedDeskstationDevice != null
                && (user.SeatedDeskstationDevice.Type == DeviceType.ID808 
                    || user.SeatedDeskstationDevice.Type == DeviceType.IDUCX);
        }

        /// <summary>
        /// Returns whether the deviceId corresponds to a user device that is in SoftClient mode
        /// (ID808 or IDUCX in soft-client mode)
        /// Only relevant for Turret and iTurret
        /// </summary>
        internal bool IsUserDeviceInSoftClientMode(int deviceId)
        {
            // A device with no seated user reports false.
            BusinessModel.User user = LoadUserByDeviceID(deviceId);
            if (user == null) return false;

            return IsUserDeviceInSoftClientMode(deviceId, user.Id);
        }

        /// <summary>
        /// Returns whether the userId and deviceId correspond to a user device that is in
        /// SoftClient mode (ID808 or IDUCX in soft-client mode)
        /// Only relevant for Turret and iTurret.
        /// </summary>
        internal bool IsUserDeviceInSoftClientMode(int deviceId, int userId)
        {
            // A browser session stored on the seat map is what marks soft-client mode.
            UserDeviceSeatMap userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceId(userId, deviceId, false);

            if (userDeviceSeatMap == null) return false;

            if (userDeviceSeatMap.BrowserSessionId != null) return true;

            return false;
        }

        /// <summary>
        /// With no seat map the result holds only the user. Otherwise the deskstation and thin
        /// client are loaded where recorded, together with the soft-client IP address.
        /// </summary>
        public UserSeatingInformation LoadUserSeatingInformation(int userId)
        {
            BusinessModel.User user = LoadUser(userId);
            UserDeviceSeatMap userDeviceSeatMap = _usersEFDataAccess.LoadUserDeviceSeatMapByUserId(userId, false);

            if (userDeviceSeatMap == null)
            {
                return new UserSeatingInformation(user);
            }

            BusinessModel.Device deskstationDevice = null;
            BusinessModel.Device thinClient = null;

            if (userDeviceSeatMap.DeskstationDeviceId != null)
            {
                deskstationDevice = Domains.Device.LoadByID(userDeviceSeatMap.DeskstationDeviceId.Value);
            }

            if (userDeviceSeatMap.ThinClientDeviceId != null)
            {
                thinClient = Domains.Device.LoadByID(userDeviceSeatMap.ThinClientDeviceId.Value);
            }

            return new UserSeatingInformation(user, deskstationDevice, thinClient, userDeviceSeatMap.SoftClientIpaddress);
        }

        /// <summary>
        /// The loadUpdatableObject flag passes through; the methods in this class that edit a map
        /// pass true.
        /// </summary>
        public UserDeviceSeatMap GetUserDeviceSeatMapByDevice(int deviceId, bool loadUpdatableObject = false)
        {
            return _usersEFDataAccess.LoadUserDeviceSeatMapByDeviceId(deviceId, loadUpdatableObject);
        }

        public UserDeviceSeatMap GetUserDeviceSeatMapByDeskstationDevice(int deskstationDeviceId, bool loadUpdatableObject = false)
        {
            return _usersEFDataAccess.LoadUserDeviceSeatMapByDeskstationDeviceId(deskstationDeviceId, loadUpdatableObject);
        }

        public UserDeviceSeatMap GetUserDeviceSeatMapByUser(int userId, bool loadUpdatableObject = false)
        {
            return _usersEFDataAccess.LoadUserDeviceSeatMapByUserId(userId, loadUpdatableObject);
        }

        public UserDeviceSeatMap LoadUserDeviceSeatMap(int userId, int? deviceId, bool loadUpdatableObject = false)
        {
            return _usersEFDataAccess.LoadUserDeviceSeatMapByUserIdAndDeskstationDeviceId(userId, deviceId, loadUpdatableObject);
        }

        /// <summary>
        /// Each unit's row version must match or ConcurrencyException is thrown, leaving units
        /// already processed changed on the model. Blank labels get defaults: group 1 uses the unit
        /// number and group 2 twice it, so unit 3 gets the defaults for 3 and 6.
        /// </summary>
        private static void UpdateiE801Settings(BusinessModel.User userToUpdate, IEnumerable<iE801UserParams> iE801ParametersList)
        {
            foreach (iE801UserParams iE801Parameters in iE801ParametersList)
            {
                iE801User iE801ToUpdate = userToUpdate.GetiE801Settings(iE801Parameters.iE801UnitNumber);

                if (iE801ToUpdate.RowVersion != iE801Parameters.RowVersion)
                {
                    throw new ConcurrencyException();
                }

                iE801ToUpdate.Group1ButtonLatchingEnabled = iE801Parameters.Group1ButtonLatchingEnabled;
                iE801ToUpdate.Group2ButtonLatchingEnabled = iE801Parameters.Group2ButtonLatchingEnabled;

                string group1Label = iE801Parameters.Group1ButtonLabel;
                if (CharacterEncodingHelper.IsBlankOrAllBlanks(group1Label))
                {
                    group1Label = iE801User.GetDefaultGroupTalkLabel((int)iE801Parameters.iE801UnitNumber);
                }
                iE801ToUpdate.Group1ButtonLabel = group1Label;

                string group2Label = iE801Parameters.Group2ButtonLabel;
                if (CharacterEncodingHelper.IsBlankOrAllBlanks(group2Label))
                {
                    group2Label = iE801User.GetDefaultGroupTalkLabel(2 * (int)iE801Parameters.iE801UnitNumber);
                }
                iE801ToUpdate.Group2ButtonLabel = group2Label;
            }
        }

        #endregion

        #region IUsers

        public Velrarix.CMS.BusinessModel.UserDefaults LoadUserDefaults()
        {
            return UserDA.LoadUserDefaults();
        }

        /// <summary>
        /// The row version is compared before any change; the defaults cover the same policy fields
        /// as a user, plus the account map type.
        /// </summary>
        public Velrarix.CMS.BusinessModel.UserDefaults UpdateUserDefaults(string rowVersion, UserDefaultsParams defaultsParams)
        {
            Velrarix.CMS.BusinessModel.UserDefaults userDefaults = UserDA.LoadUserDefaults();
            BaseObject.CheckRowVersionsEqual(rowVersion, userDefaults.RowVersion);
            userDefaults.PrivilegesId = defaultsParams.PrivilegesId;
            userDefaults.PreferencesId = defaultsParams.PreferencesId;
            userDefaults.VoicemailId = defaultsParams.VoicemailId;
            userDefaults.SpeakerPageNamingId = defaultsParams.SpeakerPageNamingId;
            userDefaults.AccountMapType = defaultsParams.AccountMapType;
            userDefaults.ITurretRecordingId = defaultsParams.RecordingParams.ITurretRecordingId;
            userDefaults.SE708RecordingId = defaultsParams.RecordingParams.SE708RecordingId;
            userDefaults.AYRERecordingId = defaultsParams.RecordingParams.AYRERecordingId;
            userDefaults.ARIARecordingId = defaultsParams.RecordingParams.ARIARecordingId;
            userDefaults.ID712RecordingId = defaultsParams.RecordingParams.ID712RecordingId;
            userDefaults.ID704RecordingId = defaultsParams.RecordingParams.ID704RecordingId;
            userDefaults.RecordingMode = defaultsParams.RecordingParams.RecordingMode;
            Update();
            return userDefaults;
        }

        public Velrarix.CMS.BusinessModel.UserChannel LoadUserChannel(int userId, int channelNumber)
        {
            // Channel models get handlers for voice services being added and removed.
            Velrarix.CMS.BusinessModel.UserChannel result = UserDA.LoadUserChannel(userId, channelNumber);
            WireUpUserChannelEvents(result);
            return result;
        }

        public Velrarix.CMS.BusinessModel.UserChannel LoadUserChannelByVoiceService(int userId, int voiceServiceId)
        {
            // Returns the first channel carrying the service, or null.
            foreach (Velrarix.CMS.BusinessModel.UserChannel chan in ListUserChannels(userId))
            {
                if (chan.VoiceServiceID != null)
                {
                    if (chan.VoiceServiceID.Value == voiceServiceId)
                    {
                        return chan;
                    }
                }
            }
            return null;
        }

        public IEnumerable<Velrarix.CMS.BusinessModel.UserChannel> ListUserChannels(int userId)
        {
            IEnumerable<Velrarix.CMS.BusinessModel.UserChannel> channels = UserDA.ListUserChannels(userId);
            foreach (Velrarix.CMS.BusinessModel.UserChannel channel in channels)
            {
                WireUpUserChannelEvents(channel);
            }
            return channels;
        }

        public IEnumerable<Velrarix.CMS.BusinessModel.UserChannel> ListAssignedUserChannels(int userId)
        {
            // Keeps only channels that hold a voice service.
            List<Velrarix.CMS.BusinessModel.UserChannel> assignedChannels = new List<Velrarix.CMS.BusinessModel.UserChannel>();
            foreach (Velrarix.CMS.BusinessModel.UserChannel chan in ListUserChannels(userId))
            {
                if (chan.VoiceServiceID != null)
                {
                    assignedChannels.Add(chan);
                }
            }
            return assignedChannels;
        }

        public void UpdateUserChannel(int userId, int channelNumber, bool latched, Velrarix.CMS.BusinessModel.SpeakerPriority channelPriority, int? voiceServiceId, Velrarix.CMS.BusinessModel.RingDuration ringDuration, Velrarix.CMS.BusinessModel.RingVolume ringVolume, Velrarix.CMS.BusinessModel.RingTone ringTone, bool onSpeaker, string userChannelRowVersion, string userVoiceServiceRowVersion)
        {
            // The channel row version must match. Ring settings change only for ringdown services,
            // after a second row-version check on the user voice service.
            Velrarix.CMS.BusinessModel.UserChannel userChannel = LoadUserChannel(userId, channelNumber);
            BaseObject.CheckRowVersionsEqual(userChannelRowVersion, userChannel.RowVersion);
            userChannel.VoiceServiceID = voiceServiceId;
            userChannel.Latched = latched;
            userChannel.Priority = channelPriority;

            if (voiceServiceId != null)
            {
                Velrarix.CMS.BusinessModel.VoiceService vsitem = Domains.VoiceService.LoadVoiceService(voiceServiceId.Value);
                Velrarix.CMS.BusinessModel.UserVoiceService uvsitem = LoadUserVoiceService(userId, vsitem);
                BaseObject.CheckRowVersionsEqual(userVoiceServiceRowVersion, uvsitem.RowVersion);

                if (VoiceService.IsRingdownMode(vsitem.Mode))
                {
                    uvsitem.RingDuration = ringDuration;
                    uvsitem.RingVolume = ringVolume;
                    uvsitem.RingTone = ringTone;
                    uvsitem.RDOnSpeaker = onSpeaker;
                }
            }

            Update();
        }

        public void RemoveVoiceServicesFromUserChannels(int userId, ReadOnlyCollection<int> channelNumbers)
        {
            // Saves once after all channels are cleared.
            foreach (int item in channelNumbers)
            {
                RemoveVoiceServiceFromUserChannelByChannelNumber(userId, item);
            }
            Update();
        }

        public void RemoveVoiceServiceFromUserChannelByChannelNumber(int userId, int channelNumber)
        {
            // No Update is called here; callers save.
            foreach (Velrarix.CMS.BusinessModel.UserChannel chan in ListUserChannels(userId))
            {
                if (chan.ChannelNumber == channelNumber)
                {
                    chan.VoiceServiceID = null;
                }
            }
        }

        public void RemoveVoiceServiceFromUserChannelsByVoiceServiceID(int userId, int voiceServiceId)
        {
            // No Update is called here; callers save.
            foreach (Velrarix.CMS.BusinessModel.UserChannel chan in ListUserChannels(userId))
            {
                if (chan.VoiceServiceID != null && chan.VoiceServiceID.Value == voiceServiceId)
                {
                    chan.VoiceServiceID = null;
                }
            }
        }

        public void AssignVoiceServiceToUserChannel(int userId, int channelNumber, int voiceServiceId)
        {
            // Group-mode services are silently ignored and denied services throw. The target
            // channel gets the service and any other channel holding it is cleared, so the service
            // appears once. Example: service 9 on channel 3 assigned to channel 1 ends up on
            // channel 1 only.
            if (!CanVoiceServiceBeAssignedToUserChannel(voiceServiceId))
            {
                return;
            }
            EnsureVoiceServiceIsValidForUser(userId, voiceServiceId);
            foreach (Velrarix.CMS.BusinessModel.UserChannel chan in ListUserChannels(userId))
            {
                if (chan.ChannelNumber == channelNumber)
                {
                    chan.VoiceServiceID = voiceServiceId;
                }
                else if (chan.VoiceServiceID != null && chan.VoiceServiceID.Value == voiceServiceId)
                {
                    chan.VoiceServiceID = null;
                }
            }
        }

        /// <summary>
        /// Internal helper used to find a channel for a voiceservice when the CMS has needs to add / remove permission for that voice service (as a result of otehr operations). As such this method will only
        /// Succeed if a channel already has that service assigned, or if there is space for the service to be allocated, so no voice services are overwritten throughout that process. Once the voice service is
        /// allocated a channel the method will return the relevant channel number
        /// </summary>
        /// <param name="userId">The user to check the user channels for</param>
        /// <param name="voiceServiceId">The voice service to assign to the user</param>
        /// <returns>A channel number otherwise null if a service is already assigned or if a channel couldn't be allocted for the service</returns>
        private int? AssignVoiceServiceToUserChannel(int userId, int voiceServiceId)
        {
            //as a result of some of the iseries upperlimit rules (such as only having four lan channels) this method is quite complicated.
            //Effectively its trying to find any free channel on which to assign the user, and if not any channel that IS already assigned
            //The actual case where no free channels are available is extremely unlikely (because the standard profile defines four channels)
            //Also it is impractiacal to assume that this will also be the case where no channel is available, because a sensible assumption would then be just to overwrite the last channel

            IEnumerable<Velrarix.CMS.BusinessModel.UserChannel> listUserChannels = ListUserChannels(userId);
            // Example: channels 1 (service 4), 2 (empty) and 3 (service 9). Service 9 returns 3
            // with no change; service 11 goes to channel 2 and returns 2; with no empty channel
            // and no match the result is null.
            Velrarix.CMS.BusinessModel.UserChannel freeChannel = null;


            //if we actually get here we should have already checked the voice service is valid for the user in question
            if (!CanVoiceServiceBeAssignedToUserChannel(voiceServiceId))
            {
                return null;
            }

            foreach (Velrarix.CMS.BusinessModel.UserChannel userChannel in listUserChannels)
            {
                //find a free channel (if we havenet already done so)
                if (freeChannel == null && userChannel.VoiceServiceID == null)
                {
                    freeChannel = userChannel;
                }
                //if we have a match then we already have the voice service allocated, so assign this variable to be the channel number and return
                if (userChannel.VoiceServiceID != null && userChannel.VoiceServiceID.Value == voiceServiceId)
                {
                    // Returns the existing channel number when the service is already present, and
                    // changes nothing.
                    return userChannel.ChannelNumber;
                }
            }

            //if there is something in the free channel then this variable isnt null. Assign the voice service to that channel number and return that channel number
            if (freeChannel != null)
            {
                freeChannel.VoiceServiceID = voiceServiceId;
                return freeChannel.ChannelNumber;
            }

            //else no available channel so return null
            return null;
        }

        private bool CanVoiceServiceBeAssignedToUserChannel(int voiceServiceId)
        {
            //if we're trying to add a group mode voice service to a UserChannel we can shortcut this call because those voice services cannot be allocated to UserChannels by design
            BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);
            // Group-mode services never occupy a user channel.
            if (VoiceService.IsGroupMode(voiceService.Mode))
            {
                return false;
            }

            return true;
        }

        private void WireUpUserChannelEvents(BusinessModel.UserChannel userChannel)
        {
            // Channel changes notify this class, the file builder and the request builder.
            userChannel.VoiceServiceAdded += OnUserChannelVoiceServiceAdded;
            userChannel.VoiceServiceRemoved += OnUserChannelVoiceServiceRemoved;

            Domains.FileBuilder.WireUpUserChannelUpdate(userChannel);
            Domains.RequestBuilder.WireUpUserChannelUpdate(userChannel);
        }

        private void OnUserChannelVoiceServiceAdded(object sender, UserChannelVoiceServiceUpdateEventArgs e)
        {
            // Acts only for users seated at a deskstation; the LAN channel is removed and then
            // reassigned to the new service.
            BusinessModel.Device device = Domains.Device.LoadDeskstationByUser(e.UserId);
            if (device != null)
            {
                Domains.FileBuilder.OnUserChannelUpdate(device, e.ChannelNumber);
                Domains.RequestBuilder.SendRequestsWhenUserChannelAdded(device, e.ChannelNumber, e.VoiceServiceId);

                Domains.Device.RemoveLanChannel(device, e.ChannelNumber);
                Domains.Device.AssignLanChannel(device, e.ChannelNumber, e.VoiceServiceId);
            }
        }

        private void OnUserChannelVoiceServiceRemoved(object sender, UserChannelVoiceServiceUpdateEventArgs e)
        {
            // Acts only for users seated at a deskstation; the LAN channel is removed without
            // replacement.
            BusinessModel.Device device = Domains.Device.LoadDeskstationByUser(e.UserId);
            if (device != null)
            {
                Domains.FileBuilder.OnUserChannelUpdate(device, e.ChannelNumber);
                Domains.RequestBuilder.SendRequestsWhenUserChannelRemoved(device, e.ChannelNumber);

                Domains.Device.RemoveLanChannel(device, e.ChannelNumber);
            }
        }

        public Velrarix.CMS.BusinessModel.UserVoiceService LoadUserVoiceService(int userId, int voiceServiceId)
        {
            // Loads the voice service first, then uses the overload below.
            Velrarix.CMS.BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);
            return LoadUserVoiceService(userId, voiceService);
        }

        public Velrarix.CMS.BusinessModel.UserVoiceService LoadUserVoiceService(int userId, BusinessModel.VoiceService voiceService)
        {
            // Wires the file and request builders onto the loaded row.
            Velrarix.CMS.BusinessModel.UserVoiceService result = UserDA.LoadUserVoiceService(userId, voiceService);
            WireUpUserVoiceServiceEvents(result);
            return result;
        }

        private void WireUpUserVoiceServiceEvents(BusinessModel.UserVoiceService userVoiceService)
        {
            Domains.FileBuilder.WireUpUserVoiceServiceUpdate(userVoiceService);
            Domains.RequestBuilder.WireUpUserVoiceServiceUpdate(userVoiceService);
        }

        public void ResynchroniseDivergedUserData(int[] userIds, bool privateDirSync, bool speakerChannelSync, bool speedDialSync, bool userSettingsSync)
        {
            // Pass-through; the flags select which kinds of data are resynchronised for the listed
            // users.
            UserDA.ResynchroniseDivergedUserData(userIds, privateDirSync, speakerChannelSync, speedDialSync, userSettingsSync);
        }

        public CallRegister CreateCallRegister(
            int userId,
            CallRegisterEntryType entryType,
            int entryId,
            string dialAddress,
            string dialName,
            string shortLabel,
            string longLabel,
            CallRegisterCallType callType,
            int timestamp,
            string fromAddress,
            string fromName,
            string toAddress,
            string toShortName,
            string toLongName,
            int? callDuration)
        {
            // Each call register change is saved immediately.
            CallRegister result = UserDA.CreateCallRegister(userId, entryType, entryId, dialAddress, dialName, shortLabel, longLabel, callType, timestamp, fromAddress, fromName, toAddress, toShortName, toLongName, callDuration);
            Update();
            return result;
        }
        public void DeleteCallRegister(int userId, CallRegisterEntryType entryType, int entryId)
        {
            // Deleted and saved immediately.
            UserDA.DeleteCallRegister(userId, entryType, entryId);
            Update();
        }

        public IEnumerable<CallRegister> GetCallRegisterList(int userId)
        {
            return UserDA.ListCallRegisterByUser(userId);
        }

        public CallRegister LoadCallRegister(int userId, CallRegisterEntryType entryType, int entryId)
        {
            return UserDA.LoadCallRegister(userId, entryType, entryId);
        }

        public void CompliantCallForwardingToggle(int userId, bool enable) 
        { 
            // Sets the flag on the loaded user and saves.
            var user = LoadUser(userId);
            user.CompliantCallForward = enable;
            Update(); 
        }
        #endregion IUsers
    }
}
