/*
 * Manages user policies and their assignment to users: key pages, preferences, privileges, user
 * recording, speaker page naming and voicemail. Most operations load or create a model through the
 * policy data access object, change it, and call the base class Update to save it. Assignments and
 * deletions also notify Domains.RequestBuilder and Domains.FileBuilder, and reach users and
 * devices through Domains.User and Domains.Device. Recording changes check that always-record
 * users at their seated devices stay fully configured, and they rebuild device port overrides
 * inside a manual transaction. When port overrides run out and none of the affected seated users
 * is always-record, the transaction is committed and a warning exception is thrown instead of
 * rolling back.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using SpeakerPage = Velrarix.CMS.BusinessModel.SpeakerPage;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Business process for the policy types in UserPolicyType, built by BusinessProcessHandler and
    /// sharing its Connection with the data access objects it creates.
    /// </summary>
    public class UserPolicies : BusinessProcessUpdater
    {
        /// <summary>
        /// Main data access for policy rows and user-to-policy links; it is the only one written by
        /// Update(DbTransaction).
        /// </summary>
        private Business.DataAccess.UserPolicies _dataAccess;
        /// <summary>
        /// Key helper data access; used here only to check that a key page can be assigned, and
        /// enlisted in transactions by AddToTransaction.
        /// </summary>
        private Business.DataAccess.KeyHelper _keyHelperDataAccess;
        /// <summary>
        /// Directory key setup data access; read only by EnsureKeyEntriesHasNoAliases and never
        /// enlisted in a transaction here.
        /// </summary>
        private Business.DataAccess.DirectoryKeySetup _directoryKeySetupDataAccess;

        /// <summary>
        /// All three data access objects are taken from the handler for this process's Connection,
        /// so they work on the same connection.
        /// </summary>
        internal UserPolicies(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetUserPolicies(Connection);
            _keyHelperDataAccess = Handler.DataAccess.GetKeyHelper(Connection);
            _directoryKeySetupDataAccess = Handler.DataAccess.GetDirectoryKeySetup(Connection);
        }

        /// <summary>
        /// Sets one non-recording policy id on every listed user in one manual transaction;
        /// recording policies must go through AssignUserRecordingPolicyToUsers, which also checks
        /// devices and port overrides.
        /// </summary>
        public void AssignPolicyToUsers(UserPolicyType policyType, int policyId, ICollection<int> userIds)
        {
            // Recording policy types are rejected before any transaction starts, so nothing needs
            // rolling back.
            if (IsUserRecordingPolicy(policyType))
            {
                throw new BadLogicException(String.Format("Invalid attempt to use {0} for {1}.{2}, use {3} instead.",
                    nameof(AssignPolicyToUsers), nameof(UserPolicyType), policyType, nameof(AssignUserRecordingPolicyToUsers)));
            }

            try
            {
                // The transaction covers every user, so a failure on any one of them undoes the
                // assignments to all of them.
                BeginManualTransaction();
                foreach (var userId in userIds)
                {
                    // Each user is loaded and edited in turn; an unknown id fails inside the try
                    // block and triggers the rollback.
                    var user = Domains.User.LoadUser(userId);
                    switch (policyType)
                    {
                        case UserPolicyType.Privileges:
                            user.PrivilegesId = policyId;
                            break;
                        case UserPolicyType.Preferences:
                            user.PreferencesId = policyId;
                            break;
                        case UserPolicyType.Voicemail:
                            user.VoicemailId = policyId;
                            break;
                        case UserPolicyType.SpeakerPageNaming:
                            user.SpeakerPageNamingId = policyId;
                            break;
                        default:
                            // Reached for any type not listed above; the throw lands in the catch
                            // below, which rolls back the users already changed.
                            throw new BadLogicException("Unexpected UserPolicyType.");
                    }
                }

                // Update runs once after all users are edited, still inside the manual
                // transaction.
                Update();
                CommitManualTransaction();
            }
            catch
            {
                // Rolls back, then the bare throw rethrows the original exception with its stack
                // trace.
                RollbackManualTransaction();
                throw;
            }

        }

        /// <summary>
        /// Sets a recording policy id on each listed user, checking seated always-record users
        /// first, then rebuilding port overrides and saving, all in one manual transaction;
        /// TurretRecording also needs turretAssignmentType to choose which user field is set.
        /// </summary>
        public void AssignUserRecordingPolicyToUsers(UserPolicyType policyType, int policyId, ICollection<int> userIds, TurretAssignmentType? turretAssignmentType = null)
        {
            // Non-recording types are sent back to AssignPolicyToUsers.
            if (!IsUserRecordingPolicy(policyType))
            {
                throw new BadLogicException(String.Format("Invalid attempt to use {0} for {1}.{2}, use {3} instead.",
                    nameof(AssignUserRecordingPolicyToUsers), nameof(UserPolicyType), policyType, nameof(AssignPolicyToUsers)));
            }

            try
            {
                BeginManualTransaction();
                foreach (var userId in userIds)
                {
                    var user = Domains.User.LoadUser(userId);

                    // When setting up a new policy assignment, we need to make sure any port override on 
                    // the device they are currently sitting at, can still be adequately configured based
                    // on the new policy. (Note some devices currently don't have port overrides, like PR/IA devices.)
                    if (user.RecordingMode == RecordingMode.AlwaysRecord && user.SeatedDeskstationDevice != null)
                    {
                        // Only the device the user is seated at is checked, and only for
                        // always-record users.
                        var seatedDevice = user.SeatedDeskstationDevice;
                        // The check matters only when the seated device's type maps to the policy
                        // type being assigned; for example, a turret-recording policy does not
                        // affect a user seated at a device whose type maps to another recording
                        // type.
                        if (UserRecordingPolicyTypeAttribute.GetUserRecordingPolicyType(seatedDevice.Type) == policyType)
                        {
                            // The prepared exception names the user, so the caller sees which
                            // always-record user would lose recording; it is thrown only if the
                            // policy's enabled audio sources do not cover the device.
                            EnsureRecordingHasAllAudioSourcesConfigured(
                                policyId,
                                seatedDevice,
                                new UserRecordingValidationException(string.Format(Resources.VR_AlwayRecordUserNotBeRecorded_User, user.Name))
                            );
                        }
                    }

                    switch (policyType)
                    {
                        // A turret recording policy goes into a different user field for each
                        // turret kind, so the caller must say which.
                        case UserPolicyType.TurretRecording:
                            // A null turretAssignmentType is an error for TurretRecording; it is
                            // ignored for the other recording types.
                            if (turretAssignmentType.HasValue)
                            {
                                switch (turretAssignmentType.Value)
                                {
                                    case TurretAssignmentType.ITurret:
                                        user.ITurretRecordingId = policyId;
                                        break;
                                    case TurretAssignmentType.ARIA:
                                        user.ARIARecordingId = policyId;
                                        break;
                                    case TurretAssignmentType.AYRE:
                                        user.AYRERecordingId = policyId;
                                        break;
                                    default:
                                        throw new BadLogicException(string.Format("Unexpected TurretAssignmentType when assigning {0} UserPolicyType.", UserPolicyType.TurretRecording));
                                }
                            }
                            else
                            {
                                throw new BadLogicException(String.Format("Assigning {0} UserPolicyType requires TurretAssignmentType.", UserPolicyType.TurretRecording));
                            }
                            break;
                        case UserPolicyType.ID712Recording:
                            user.ID712RecordingId = policyId;
                            break;
                        case UserPolicyType.SE708Recording:
                            user.SE708RecordingId = policyId;
                            break;
                        case UserPolicyType.ID704Recording:
                            user.ID704RecordingId = policyId;
                            break;
                        default:
                            throw new BadLogicException("Unexpected UserPolicyType.");
                    }

                    // If adding user to a policy for a device they are seated at, make sure any configured Record-on-demand streams are enabled.
                    if (user.RecordingMode != RecordingMode.NeverRecord)
                    {
                        // Any mode other than NeverRecord counts here. The seated device must be
                        // recording-capable and its interface type must map to this policy type
                        // before it is added to the recording policy tracker.
                        if (
                            user.SeatedDeskstationDevice is IRecordingCapable &&
                            UserRecordingPolicyTypeAttribute.GetUserRecordingPolicyType(user.SeatedDeskstationDevice.GetDeviceTypeFromInterface()) == policyType
                        )
                        {
                            // Adds the seated device to Domains.Device's recording policy tracker.
                            Domains.Device.AddDeviceToRecordingPolicyTracker(user.SeatedDeskstationDevice);
                        }
                    }
                }

                // Port overrides are rebuilt after every user is changed and before Update, so a
                // lack of ports surfaces here as PortOverrideAllocationOutOfPortsException.
                Domains.Device.RegenerateDevicePortOverridesOnUserRecordingAssignmentChanged();
                Update();
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                // Running out of ports is tolerated only when none of the listed users is an
                // always-record user seated at a device. For example, with three users and a count
                // of 0 the assignment is committed and a warning exception is thrown. With a count
                // of 1 everything is rolled back.
                if (ex is PortOverrideAllocationOutOfPortsException && Domains.User.CountAlwaysRecordSeatedUsersByUserList(userIds) == 0)
                {
                    CommitManualTransaction();
                    // The wrapping exception carries the port failures, when the original
                    // implements IVoiceRecorderPortFailures, and a message built from the
                    // original.
                    throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(Resources.GeneratePortOverrideOnAssignWarning, ex.Message));
                }
                else
                {
                    RollbackManualTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// True for exactly four types: TurretRecording, ID712Recording, SE708Recording and
        /// ID704Recording. Both assignment methods use this to route callers.
        /// </summary>
        public static bool IsUserRecordingPolicy(UserPolicyType policyType)
        {
            return
                policyType == UserPolicyType.TurretRecording ||
                policyType == UserPolicyType.ID712Recording ||
                policyType == UserPolicyType.SE708Recording ||
                policyType == UserPolicyType.ID704Recording
            ;
        }

        /// <summary>
        /// Removes one policy from one user. Only SpeakerPageNaming is handled; any other type
        /// throws before Update. There is no manual transaction here.
        /// </summary>
        public void ClearPolicyFromUser(UserPolicyType policyType, int userId, bool keepPolicySettings)
        {
            var user = Domains.User.LoadUser(userId);

            if (policyType == UserPolicyType.SpeakerPageNaming)
            {
                ClearSpeakerPageNamingPolicy(user, keepPolicySettings);
            }
            else
            {
                throw new BadLogicException("Unexpected UserPolicyType.");
            }

            Update();
        }

        /// <summary>
        /// Does nothing when the user has no speaker page naming policy. Otherwise it unlinks the
        /// policy and, when keepPolicySettings is true, copies the policy's page names onto the
        /// user's own speaker pages so the user keeps seeing the same names.
        /// </summary>
        private void ClearSpeakerPageNamingPolicy(BusinessModel.User user, bool keepPolicySettings)
        {
            // The id is captured before the field is cleared because the policy must still be
            // loaded afterwards.
            int? policyId = user.SpeakerPageNamingId;
            if (policyId.HasValue)
            {
                user.SpeakerPageNamingId = null;
                if (keepPolicySettings)
                {
                    // LoadSpeakerPageNaming also wires the loaded policy to RequestBuilder.
                    var speakerPolicy = LoadSpeakerPageNaming(policyId.Value);
                    foreach (var speakerPage in Domains.DirectoryKeySetup.ListSpeakerPagesForUser(user.Id))
                    {
                        // Each of the user's pages takes the name of the policy page with the same
                        // page number.
                        speakerPage.Name = speakerPolicy.GetSpeakerPage(speakerPage.PageNumber).Name;
                    }
                }
            }
        }

        /// <summary>
        /// Links a key page policy to each user on the given page. Each user is validated, requests
        /// and file changes are raised, then the link is created, with one Update at the end. There
        /// is no manual transaction, so a throw for a later user comes after earlier users' links
        /// were created.
        /// </summary>
        public void AssignKeyPagePolicyToUsers(int policyId, ICollection<int> userIds, short pageNumber)
        {
            // Checks the page number once, before any user is processed.
            Page.EnsureValidPage(pageNumber);

            foreach (var userId in userIds)
            {
                // Any page already holding this policy for the user throws, including the
                // requested page itself. For example, if policy 5 is on page 2 and page 3 is
                // requested, the exception reports page 2.
                EnsureThisPolicyNotOnAnotherPage(policyId, userId, pageNumber);
                // If a different policy already occupies the requested page, the exception names
                // that other policy and this page.
                EnsureAnotherPolicyNotOnThisPage(policyId, userId, pageNumber);
                // The key helper runs its own check for this policy, user and page before anything
                // is sent.
                _keyHelperDataAccess.EnsureKeyPageCanBeAssignedToUser(policyId, userId, pageNumber);

                // Requests and file builder changes are raised before the link row is created.
                Domains.RequestBuilder.SendRequestsWhenKeyPageAssignedToUser(policyId, userId, pageNumber);
                Domains.FileBuilder.OnKeyPageAssignedToUser(userId);

                _dataAccess.CreateUserKeyPage(userId, policyId, pageNumber);
            }

            Update();
        }

        /// <summary>
        /// Unlinks a key page policy from each listed user, with actionType passed to the data
        /// access, RequestBuilder and FileBuilder. Users who do not have the policy are skipped
        /// without error.
        /// </summary>
        public void ClearKeyPagePolicyFromUser(int policyId, ICollection<int> userIds, KeyPagePolicyActionType actionType)
        {
            // The delete behaviour is configured once for actionType before any link is removed.
            _dataAccess.ReconfigureDeleteUserKeyPage(actionType);
            foreach (var userId in userIds)
            {
                // The page number is needed for the requests, so it is read before the link is
                // deleted.
                int? pageNumber = _dataAccess.LoadUserKeyPage(userId, policyId);
                if (pageNumber.HasValue)
                {
                    Domains.RequestBuilder.SendRequestsWhenKeyPageClearedFromUser(userId, pageNumber.Value, actionType);
                    Domains.FileBuilder.OnKeyPageClearedFromUser(userId, actionType);
                    _dataAccess.DeleteUserKeyPage(userId, policyId);
                }
            }

            Update();
        }

        /// <summary>
        /// Throws KeyPagePolicyAlreadyAssigned if the user already has this policy on any page; the
        /// page number passed in is not used.
        /// </summary>
        private void EnsureThisPolicyNotOnAnotherPage(int policyId, int userId, short pageNumber)
        {
            var anotherPageNumber = _dataAccess.LoadUserKeyPage(userId, policyId);
            if (anotherPageNumber.HasValue)
            {
                BusinessModel.User user = Domains.User.LoadUser(userId);
                var keyPagePolicy = LoadKeyPage(policyId);
                throw new KeyPagePolicyAlreadyAssigned(user.Name, keyPagePolicy.Name, anotherPageNumber.Value);
            }
        }

        /// <summary>
        /// Throws KeyPagePolicyAlreadyAssigned if the user's page already holds some policy. The
        /// message uses that other policy's name.
        /// </summary>
        private void EnsureAnotherPolicyNotOnThisPage(int policyId, int userId, short pageNumber)
        {
            var anotherPolicyId = _dataAccess.GetPolicyPage(userId, pageNumber);
            if (anotherPolicyId.HasValue)
            {
                BusinessModel.User user = Domains.User.LoadUser(userId);
                var keyPagePolicy = LoadKeyPage(anotherPolicyId.Value);
                throw new KeyPagePolicyAlreadyAssigned(user.Name, keyPagePolicy.Name, pageNumber);
            }
        }

        #region base methods

        /// <summary>
        /// Writes only the main policy data access with the given transaction.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        /// <summary>
        /// Enlists both the policy and key helper data access objects in the transaction; the
        /// directory key setup data access is not enlisted.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
            _keyHelperDataAccess.AddToTransaction(transaction);
        }

        #endregion


        #region KeyPage

        /// <summary>
        /// Creates a key page policy with only a name and saves it.
        /// </summary>
        public KeyPage CreateKeyPage(string name)
        {
            var newKeyPage = _dataAccess.CreateKeyPage(name);
            Update();
            return newKeyPage;
        }

        /// <summary>
        /// Builds a new key page policy from one of the user's own pages, copying its page name and
        /// keys. When linkUserToPolicy is true it also links the user to the new policy on that
        /// page, then raises the assignment requests.
        /// </summary>
        public KeyPage CreateKeyPageFromUser(string name, int userId, short pageNumber, bool linkUserToPolicy)
        {
            // A linked policy cannot be built from a page whose keys have aliases, meaning an
            // entry with more than one key position; this is checked before anything is created.
            if (linkUserToPolicy && EnsureKeyEntriesHasNoAliases(userId, pageNumber))
            {
                throw new VelrarixException(Resources.CannotCreatePagePolicyWithAliases);
            }

            var page = Domains.DirectoryKeySetup.LoadPage(userId, pageNumber);
            // A page that already comes from a policy cannot be the source of a new one.
            if (page.PolicyId.HasValue)
            {
                throw new KeyPagePolicyCannotCreateFromPolicyPageException();
            }

            KeyPage newKeyPolicy;
            try
            {
                // This method uses ConnectionHelper's transaction rather than the manual
                // transaction used elsewhere here. It covers creating the policy, copying the keys
                // and the optional user link.
                ConnectionHelper.BeginTransaction();

                newKeyPolicy = _dataAccess.CreateKeyPage(name);
                newKeyPolicy.PageName = page.PageName;
                // Each step is written with the open transaction before the next step runs.
                _dataAccess.Update(ConnectionHelper.Transaction);

                _dataAccess.CreateKeyPageKeysFromUser(newKeyPolicy.ID, userId, pageNumber);
                _dataAccess.Update(ConnectionHelper.Transaction);

                if (linkUserToPolicy)
                {
                    _dataAccess.CreateUserKeyPage(userId, newKeyPolicy.ID, pageNumber);
                    _dataAccess.Update(ConnectionHelper.Transaction);
                }

                ConnectionHelper.Commit();
            }
            catch (Exception)
            {
                ConnectionHelper.Rollback();
                throw;
            }

            // Requests and file builder changes are raised only after the commit succeeds, and
            // their Update runs outside that transaction.
            if (linkUserToPolicy)
            {
                Domains.RequestBuilder.SendRequestsWhenKeyPageAssignedToUser(newKeyPolicy.ID, userId, pageNumber);
                Domains.FileBuilder.OnKeyPageAssignedToUser(userId);
                Update();
            }

            return newKeyPolicy;
        }

        public KeyPage LoadKeyPage(int id)
        {
            return _dataAccess.LoadKeyPage(id);
        }

        public KeyPage LoadKeyPageByPolicyKeyId(int policyKeyId)
        {
            return _dataAccess.LoadKeyPageByPolicyKeyId(policyKeyId);
        }

        /// <summary>
        /// Renames a key page policy. The caller's row version is compared with the stored one
        /// before the name changes.
        /// </summary>
        public KeyPage UpdateKeyPage(int id, string name, string rowVersion)
        {
            var keyPage = LoadKeyPage(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, keyPage.RowVersion);

            keyPage.Name = name;

            Update();

            return keyPage;
        }

        /// <summary>
        /// Changes the displayed page name and alert editing flag after the row version check.
        /// </summary>
        public KeyPage UpdateKeyPageDetails(int id, string pageName, bool allowAlertEditing, string rowVersion)
        {
            var keyPage = LoadKeyPage(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, keyPage.RowVersion);

            // The page is wired to RequestBuilder before its fields are set, so the wiring is
            // already in place when the new values are assigned.
            Domains.RequestBuilder.WireUpPageUpdate(keyPage);
            keyPage.PageName = pageName;
            keyPage.AllowAlertEditing = allowAlertEditing;

            Update();

            return keyPage;
        }

        /// <summary>
        /// Deletes a key page policy. Requests and file changes are raised while the policy still
        /// exists, then it is deleted and saved.
        /// </summary>
        public void DeleteKeyPage(int id, KeyPagePolicyActionType actionType)
        {
            _dataAccess.ReconfigureDeleteKeyPage(actionType);
            Domains.RequestBuilder.SendRequestsWhenKeyPageDeleted(id, actionType);
            Domains.FileBuilder.OnKeyPageDeleted(id);

            _dataAccess.DeleteKeyPage(id);

            Update();
        }

        public KeyPage CopyKeyPage(int id)
        {
            return _dataAccess.CopyKeyPage(id);
        }

        /// <summary>
        /// Returns a PolicyPage when a key page policy is linked to the user's page, or null when
        /// the page has none.
        /// </summary>
        internal IPage LoadPolicyPage(int userId, int pageNumber)
        {
            var policyId = _dataAccess.GetPolicyPage(userId, pageNumber);
            if (policyId.HasValue)
            {
                var keyPagePolicy = LoadKeyPage(policyId.Value);

                return new PolicyPage(pageNumber, keyPagePolicy);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Despite its name, returns true when aliases exist, meaning at least one key entry on the
        /// page has more than one key position. A null or empty entry list gives false.
        /// </summary>
        private bool EnsureKeyEntriesHasNoAliases(int userId, short page)
        {
            bool result = false;
            // The owner is built from the user id alone; the second argument is null.
            var keyOwner = new KeyOwner(userId, null);
            var keyEntries = _directoryKeySetupDataAccess.ListKeyEntriesByPage(keyOwner, page, false, TurretLayoutType.KeyLayout);

            if (keyEntries != null && keyEntries.Count > 0)
            {
                result = keyEntries.Any(k => k.KeyPositions.Count() > 1);
            }
            return result;
        }

        #endregion KeyPage

        #region Preferences

        /// <summary>
        /// Creates a preferences policy by name, then fills every setting through the private
        /// UpdatePreferences, which also saves it.
        /// </summary>
        public Preferences CreatePreferences(PreferencesParams preferencesParams)
        {
            var preferences = _dataAccess.CreatePreferences(preferencesParams.Name);
            return UpdatePreferences(preferences, preferencesParams);
        }
        /// <summary>
        /// Copies every setting from the parameters onto the model and saves. Create and update
        /// share it so both always set the same fields.
        /// </summary>
        private Preferences UpdatePreferences(Preferences preferences, PreferencesParams preferencesParams)
        {
            preferences.PrivateWireMode = preferencesParams.PrivateWireMode;
            // The three hoot latching values are set together through one method, not as separate
            // properties.
            preferences.SetHootLatchingValues(preferencesParams.HootLatchingTimeout, preferencesParams.HootLatchingTimeoutPeriod, preferencesParams.HootLatchingWarningPeriod);
            preferences.Language = preferencesParams.Language;
            preferences.DisplayAllCallsOnDynamicKeys = preferencesParams.DisplayAllCallsOnDynamicKeys;
            preferences.AutoRefreshDynamicKeys = preferencesParams.AutoRefreshDynamicKeys;
            preferences.SpeakerChannelActivityIndicationTimeout = preferencesParams.SpeakerChannelActivityIndicationTimeout;
            preferences.InterdigitTimeout = preferencesParams.InterdigitTimeout;
            preferences.LedScheme = preferencesParams.LedScheme;
            preferences.EnableLargeCiscoProfile = preferencesParams.EnableLargeCiscoProfile;
            preferences.AddIntercomCallsToCallRegister = preferencesParams.AddIntercomCallsToCallRegister;
            preferences.MWIForMissedCalls = preferencesParams.MWIForMissedCalls;
            preferences.MuteButtonGangingEnabled = preferencesParams.MuteButtonGangingEnabled;
            preferences.GroupButtonGangingEnabled = preferencesParams.GroupButtonGangingEnabled;
            preferences.ConferenceMode = preferencesParams.ConferenceMode;
            preferences.AutoExitScreenSaver = preferencesParams.AutoExitScreenSaver;
            preferences.ScreenSaverTimeout = preferencesParams.ScreenSaverTimeout;
            preferences.AutoExitScreenSaverDelay = preferencesParams.AutoExitScreenSaverDelay;
            preferences.TimeFormat = preferencesParams.TimeFormat;
            preferences.FastFlashLedUnansweredCalls = preferencesParams.FastFlashLedUnansweredCalls;
            preferences.AlternateFlashLedOnHoldCalls = preferencesParams.AlternateFlashLedOnHoldCalls;
            preferences.SpeakerPlaybackDuration = preferencesParams.SpeakerPlaybackDuration;
            preferences.RemotePartyName = preferencesParams.RemotePartyName;
            preferences.PAssertedIdentity = preferencesParams.PAssertedIdentity;
            preferences.FromDisplayName = preferencesParams.FromDisplayName;
            // The model's ScreenSaverMode takes its value from the parameters'
            // ScreenSaverDayNightMode.
            preferences.ScreenSaverMode = preferencesParams.ScreenSaverDayNightMode;
            preferences.ScreenSaverNightStart = preferencesParams.ScreenSaverNightStart;
            preferences.ScreenSaverNightEnd = preferencesParams.ScreenSaverNightEnd;
            preferences.UIMode = preferencesParams.UIMode;
            preferences.AppearanceLabelFormat = preferencesParams.AppearanceLabelFormat;
            Update();
            return preferences;
        }

        public Preferences LoadPreferences(int id)
        {
            return _dataAccess.LoadPreferences(id);
        }

        /// <summary>
        /// Loads the policy, checks the caller's row version, wires it to RequestBuilder, then sets
        /// the name and all settings.
        /// </summary>
        public Preferences UpdatePreferences(int id, string rowVersion, PreferencesParams preferencesParams)
        {
            var preferences = LoadPreferences(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, preferences.RowVersion);
            Domains.RequestBuilder.WireUpPreferencesUpdater(preferences);
            preferences.Name = preferencesParams.Name;
            return UpdatePreferences(preferences, preferencesParams);
        }

        /// <summary>
        /// Requests for the deletion are sent before the row is removed.
        /// </summary>
        public void DeletePreferences(int id)
        {
            Domains.RequestBuilder.SendRequestsWhenPreferencesDeleted(id);
            _dataAccess.DeletePreferences(id);
            Update();
        }

        public Preferences CopyPreferences(int id)
        {
            return _dataAccess.CopyPreferences(id);
        }
        #endregion Preferences

        #region Privileges

        /// <summary>
        /// Creates a privileges policy by name, then sets all permissions through the private
        /// UpdatePrivileges, which saves it.
        /// </summary>
        public Privileges CreatePrivileges(PrivilegesParams privilegesParams)
        {
            var privileges = _dataAccess.CreatePrivileges(privilegesParams.Name);
            return UpdatePrivileges(privileges, privilegesParams);
        }

        public Privileges LoadPrivileges(int id)
        {
            return _dataAccess.LoadPrivileges(id);
        }

        /// <summary>
        /// Copies each permission from the parameters and saves; shared by create and update.
        /// </summary>
        private Privileges UpdatePrivileges(Privileges privileges, PrivilegesParams privilegesParams)
        {
            privileges.LogOnOffPermission = privilegesParams.LogOnOffPermission;
            privileges.GroupTalkBarge = privilegesParams.GroupTalkBarge;
            privileges.EnableMenuShortcut = privilegesParams.EnableMenuShortcut;
            privileges.CallForwardingPrivilege = privilegesParams.CallForwardingPrivilege;
            privileges.CompliantCallForwarding = privilegesParams.CompliantCallForwarding;
            privileges.HashToDial = privilegesParams.HashToDial;
            privileges.SpeedDialProgramming = privilegesParams.SpeedDialProgramming;
            privileges.SpeakerChannelProgramming = privilegesParams.SpeakerChannelProgramming;
            privileges.DoNotDisturb = privilegesParams.DoNotDisturb;
            privileges.UserPageEditing = privilegesParams.UserPageEditing;
            privileges.FixedKeyEditing = privilegesParams.FixedKeyEditing;
            privileges.AlertProfileEditing = privilegesParams.AlertProfileEditing;
            privileges.PersonalDirectoryEditing = privilegesParams.PersonalDirectoryEditing;
            privileges.EnableSIPTAPI = privilegesParams.EnableSiptapi;
            privileges.EnableCti = privilegesParams.EnableCti;
            privileges.RecordingToneControl = privilegesParams.RecordingToneControl;
            privileges.AriaAccessPermission = privilegesParams.AriaAccessPermission;
            privileges.AriaITurretLogonAllowed = privilegesParams.AriaITurretLogonAllowed;
            privileges.AriaActiveDirectoryAllowed = privilegesParams.AriaActiveDirectoryAllowed;
            privileges.AriaMicrosoftAllowed = privilegesParams.AriaMicrosoftAllowed;
            privileges.AriaDiagnosticsAccess = privilegesParams.AriaDiagnosticsAccess;
            Update();
            return privileges;
        }

        /// <summary>
        /// After the row version check, the name is set before the policy is wired to
        /// RequestBuilder, and the rest is set after.
        /// </summary>
        public Privileges UpdatePrivileges(int id, string rowVersion, PrivilegesParams privilegesParams)
        {
            var privileges = LoadPrivileges(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, privileges.RowVersion);
            privileges.Name = privilegesParams.Name;
            Domains.RequestBuilder.WireUpPrivilegesUpdater(privileges);
            return UpdatePrivileges(privileges, privilegesParams);
        }

        /// <summary>
        /// Requests are sent before the privileges row is removed.
        /// </summary>
        public void DeletePrivileges(int id)
        {
            Domains.RequestBuilder.SendRequestsWhenPrivilegesDeleted(id);
            _dataAccess.DeletePrivileges(id);
            Update();
        }

        public Privileges CopyPrivileges(int id)
        {
            return _dataAccess.CopyPrivileges(id);
        }

        #endregion Privileges

        #region UserRecording

        /// <summary>
        /// The data access builds the recording policy from the parameters; this method only saves
        /// it.
        /// </summary>
        public UserRecording CreateUserRecording(UserRecordingPolicyParams recordingParameters)
        {
            UserRecording userRecording = _dataAccess.CreateUserRecording(recordingParameters);
            Update();
            return userRecording;
        }

        public UserRecording LoadUserRecording(int id)
        {
            return _dataAccess.LoadUserRecording(id);
        }

        public UserRecording CopyUserRecording(int id)
        {
            return _dataAccess.CopyUserRecording(id);
        }

        /// <summary>
        /// Updates a recording policy's name, record-on-demand mode, audio sources and streams.
        /// Always-record seated users are checked against the new enabled sources before anything
        /// is written. Audio source and stream changes run in one manual transaction with the same
        /// out-of-ports handling as AssignUserRecordingPolicyToUsers.
        /// </summary>
        public UserRecording UpdateUserRecording(int id, string rowVersion, UserRecordingPolicyParams recordingParameters)
        {
            var userRecording = LoadUserRecording(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, userRecording.RowVersion);
            Domains.RequestBuilder.WireUpUserRecordOnDemandUpdate(userRecording);
            // Name and mode are set before the validation and outside the manual transaction.
            userRecording.Name = recordingParameters.Name;
            userRecording.RecordOnDemandMode = recordingParameters.RecordOnDemandMode;

            // Only sources on enabled streams count. For example, with stream 1 enabled, stream 2
            // disabled and sources on both, only the stream-1 sources remain.
            var allSelectedAudioSources = getEnabledAudioSources(recordingParameters);
            // Validation runs before the empty check below, so a validation failure is reported
            // first.
            EnsureRecordingHasAllAudioSourcesConfigured(id, allSelectedAudioSources);
            if (allSelectedAudioSources.Any())
            {
                // Seated user ids are read before the transaction so the catch block can count
                // always-record users among them.
                var userIds = Domains.User.ListSeatedUserIdsByUserRecordingPolicy(id);
                try
                {
                    BeginManualTransaction();
                    // Audio sources are written before streams. Stream changes can trigger a port
                    // override rebuild, which is where running out of ports would show up.
                    UpdateUserRecordingAudioSources(id, recordingParameters.AudioSources);
                    UpdateUserRecordingStreams(id, recordingParameters.Streams);
                    Update();
                    CommitManualTransaction();
                    return userRecording;
                }
                catch (Exception ex)
                {
                    if (ex is PortOverrideAllocationOutOfPortsException && Domains.User.CountAlwaysRecordSeatedUsersByUserList(userIds) == 0)
                    {
                        CommitManualTransaction();
                        throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, string.Format(Resources.GeneratePortOverrideOnApplyWarning, ex.Message));
                    }
                    else
                    {
                        RollbackManualTransaction();
                        throw;
                    }
                }
            }
            else
            {
                // An update whose enabled streams have no audio sources is refused.
                throw new NoAudioSourcesProvidedException(Resources.NoAudioSourcesSet);
            }
        }

        /// <summary>
        /// Shortcut that takes streams and audio sources from the update parameters.
        /// </summary>
        private IEnumerable<IUserRecordingAudioSource> getEnabledAudioSources(UserRecordingPolicyParams recordingParameters)
        {
            return getEnabledAudioSources(recordingParameters.Streams, recordingParameters.AudioSources);
        }

        /// <summary>
        /// Inner join on stream number: a source whose stream is missing is dropped, as is one
        /// whose stream is disabled. The query is deferred, so it runs again each time it is
        /// enumerated.
        /// </summary>
        private IEnumerable<IUserRecordingAudioSource> getEnabledAudioSources(IEnumerable<IUserRecordingStream> streams, IEnumerable<IUserRecordingAudioSource> audiosources)
        {
            return
                from audiosource in audiosources
                join stream in streams on audiosource.StreamNumber equals stream.StreamNumber
                where stream.Enabled == true    // Only evaluate enabled streams
                select audiosource
            ;
        }

        /// <summary>
        /// Applies the enabled flag from the parameters to each stored stream of the policy. Port
        /// overrides are rebuilt, and FileBuilder is told, only if at least one flag actually
        /// changed.
        /// </summary>
        private void UpdateUserRecordingStreams(int id, IEnumerable<UBVRStream> streamParameters)
        {
            var userRecordingStreams = ListUserRecordingStreamsByPolicyId(id);
            int enabledStateChangesFound = 0;
            foreach (var theStream in userRecordingStreams)
            {
                // Single requires exactly one parameter per stored stream number; a missing or
                // duplicated number throws.
                var param = streamParameters.Single(param => param.StreamNumber == theStream.StreamNumber);
                // Each stream carries its own row version, checked separately from the policy's.
                BaseObject.CheckRowVersionsEqual(theStream.RowVersion, param.RowVersion);
                if(param.Enabled != theStream.Enabled)
                {
                    enabledStateChangesFound += 1;
                }
                theStream.Enabled = param.Enabled;
            }
            // For example, if two streams are stored and only stream 2 goes from enabled to
            // disabled, the count is 1 and port overrides are rebuilt.
            if (enabledStateChangesFound > 0)
            {
                Domains.Device.RegenerateDevicePortOverridesOnUserRecordingUpdate(id);
                Domains.FileBuilder.UserRecordingPolicyUpdated(id);
            }
        }

        /// <summary>
        /// Deletes a recording policy after checking that the users seated under it can fall back
        /// to the default policy. Requests, file changes, the delete and the port override rebuild
        /// run in one manual transaction.
        /// </summary>
        public void DeleteUserRecording(int id)
        {
            UserRecording userRecording;
            try
            {
                // A missing policy is treated as already deleted.
                userRecording = LoadUserRecording(id);
            }
            catch (RowDoesNotExistException)
            {
                // Just return if attempting to delete a non-existent user recording policy.
                return;
            }

            // The policy's type selects which default recording configuration the seated users
            // would fall back to.
            EnsureUserRecordingPolicyChangeCanUseDefaultPolicy(id, userRecording.Type);

            // Read before the transaction for the out-of-ports check in the catch block.
            var userIds = Domains.User.ListSeatedUserIdsByUserRecordingPolicy(id);
            try
            {
                BeginManualTransaction();

                // Read port-overrides we will need to regenerate after the policy is deleted.
                var portOverridesAffectedByPolicy = Domains.Device.ListDeviceRecordingStreamsByUserRecordingPolicy(id);

                // File builder and requests see the policy before its row is deleted.
                Domains.FileBuilder.UserRecordingPolicyDeleted(userRecording);
                Domains.RequestBuilder.SendRequestsWhenUserRecordingDeleted(id);
                _dataAccess.DeleteUserRecording(id);
                Update();

                // Regenerate affected port overrides.
                Domains.Device.RegenerateDevicePortOverridesOnUserRecordingDeleted(portOverridesAffectedByPolicy);

                // Update runs once after the delete and again after the rebuild, both inside the
                // manual transaction.
                Update();
                CommitManualTransaction();
            }
            catch (Exception ex)
            {
                // Same rule as the assign path: running out of ports is committed with a warning
                // only when no listed user is seated and always-record.
                if (ex is PortOverrideAllocationOutOfPortsException && Domains.User.CountAlwaysRecordSeatedUsersByUserList(userIds) == 0)
                {
                    CommitManualTransaction();
                    throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex as IVoiceRecorderPortFailures, String.Format(Resources.GeneratePortOverrideOnDeleteWarning, ex.Message));
                }
                else
                {
                    RollbackManualTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes the user defaults, the policy type, the users seated under the policy and a
        /// per-device check to RecordingValidator. The check is the audio-source coverage test,
        /// with a message saying an always-record user would not be recorded.
        /// </summary>
        private void EnsureUserRecordingPolicyChangeCanUseDefaultPolicy(int id, UserRecordingPolicyType userRecordingType)
        {
            var recordingValidator = new RecordingValidator(Domains);
            var validator = new Action<int, BusinessModel.Device>(
                (userRecordingId, device) => Domains.UserPolicies.EnsureRecordingHasAllAudioSourcesConfigured(
                    userRecordingId, 
                    device, 
                    new UserRecordingValidationException(Resources.VR_AlwayRecordUserWouldNotBeRecorded_Policy)
                )
            );

            var defaults = Domains.User.LoadUserDefaults();
            recordingValidator.EnsureValidDefaultUserRecordingConfigurationForAlwayRecordUsers(
                defaults,
                userRecordingType,
                Domains.User.ListSeatedUserIdsByUserRecordingPolicy(id),
                validator
            );
        }

        /// <summary>
        /// Passes the new enabled sources, the users seated under policy id and a per-device
        /// coverage check to RecordingValidator.
        /// </summary>
        private void EnsureRecordingHasAllAudioSourcesConfigured(int id, IEnumerable<IUserRecordingAudioSource> EnabledAudioSources)
        {
            var recordingValidator = new RecordingValidator(Domains);
            recordingValidator.EnsureValidUserRecordingConfigurationForAlwayRecordUsers(
                EnabledAudioSources,
                Domains.User.ListSeatedUserIdsByUserRecordingPolicy(id),
                (enabledAudioSources, device) => Domains.UserPolicies.EnsureRecordingHasAllAudioSourcesConfigured(
                    enabledAudioSources,
                    device,
                    new UserRecordingValidationException(Resources.VR_AlwayRecordUserWouldNotBeRecorded_Policy)
                )
            );
        }

        /// <summary>
        /// Brings the stored audio sources of a policy in line with the selected set by deleting
        /// the extra ones and inserting the new ones. For example, stored {1A, 1B} and selected
        /// {1B, 2C} deletes 1A and inserts 2C. An empty selection throws.
        /// </summary>
        private void UpdateUserRecordingAudioSources(int id, IEnumerable<UBVRAudioSource> allSelectedAudioSources)
        {
            if (allSelectedAudioSources.Count() > 0)
            {
                // Stored rows are turned into UBVRAudioSource so both sides can be compared with
                // the same comparer.
                var existingAudioSources = ListUserRecordingAudioSourcesByPolicyId(id).Select(
                    m => new UBVRAudioSource(id, m.StreamNumber, m.AudioSource));

                var comparer = new UBVRAudioSourceComparer();
                var audioSourcesToBeDeleted = existingAudioSources.Except(allSelectedAudioSources, comparer);
                var audioSourcesToBeAdded = allSelectedAudioSources.Except(existingAudioSources, comparer);

                DeleteUserRecordingAudioSource(audioSourcesToBeDeleted);
                InsertUserRecordingAudioSource(audioSourcesToBeAdded);

                // FileBuilder is told only when the two difference sets together count above zero.
                if (audioSourcesToBeDeleted.Count() + audioSourcesToBeAdded.Count() > 0)
                {
                    Domains.FileBuilder.UserRecordingPolicyUpdated(id);
                }
            }
            else
            {
                throw new NoAudioSourcesProvidedException(Resources.NoAudioSourcesSet);
            }
        }

        private void DeleteUserRecordingAudioSource(IEnumerable<UBVRAudioSource> audioSources)
        {
            foreach (var audioSource in audioSources)
            {
                // The audio source enum is passed to the data access as its integer value.
                _dataAccess.DeleteUserRecordingAudioSource(audioSource.UserRecordingId, audioSource.StreamNumber, (int)audioSource.AudioSource);
            }
        }

        private void InsertUserRecordingAudioSource(IEnumerable<UBVRAudioSource> audioSources)
        {
            foreach (var audioSource in audioSources)
            {
                _dataAccess.InsertUserRecordingAudioSource(audioSource.UserRecordingId, audioSource.StreamNumber, (int)audioSource.AudioSource);
            }
        }

        public IEnumerable<UserRecordingAudioSource> ListUserRecordingAudioSourcesByPolicyId(int thePolicyId)
        {
            return _dataAccess.ListUserRecordingAudioSourcesByPolicyId(thePolicyId);
        }

        public IEnumerable<UserRecordingStream> ListUserRecordingStreams()
        {
            return _dataAccess.ListUserRecordingStreams();
        }
        public IEnumerable<UserRecordingStream> ListUserRecordingStreamsByPolicyId(int thePolicyId)
        {
            return _dataAccess.ListUserRecordingStreamsByPolicyId(thePolicyId);
        }
        /// <summary>
        /// Checks a user about to be seated: the device type comes from the thin client first, then
        /// the deskstation. That type picks the user's recording policy id, which is checked
        /// against the deskstation. Devices that are not recording-capable are skipped.
        /// </summary>
        public void EnsureRecordingHasAllAudioSourcesConfigured(BusinessModel.User user, BusinessModel.Device thinClientDevice, BusinessModel.Device deskstationDevice)
        {
            if (deskstationDevice is IRecordingCapable)
            {
                var deviceType = Device.GetDeviceTypeOfThinClientThenDeskstation(thinClientDevice, deskstationDevice);
                var userRecordingId = UserRecording.GetRecordingIdByDeviceType(user, deviceType);
                this.EnsureRecordingHasAllAudioSourcesConfigured(userRecordingId, deskstationDevice);
            }
        }

        /// <summary>
        /// Loads the policy's audio sources and streams and keeps only the sources on enabled
        /// streams. It then runs the coverage check below; devices that are not recording-capable
        /// are skipped.
        /// </summary>
        public void EnsureRecordingHasAllAudioSourcesConfigured(int userRecordingId, BusinessModel.Device device, Exception ex = null)
        {
            if (device is IRecordingCapable)
            {
                IEnumerable<UserRecordingAudioSource> userRecordingAudioSources = this.ListUserRecordingAudioSourcesByPolicyId(userRecordingId);
                // Stored streams are turned into UBVRStream so the shared join in
                // getEnabledAudioSources can be used.
                var streamParameters = this.ListUserRecordingStreamsByPolicyId(userRecordingId).Select(x => new UBVRStream(x.UserRecordingId, x.StreamNumber, x.Enabled, x.RowVersion));
                IEnumerable<IUserRecordingAudioSource> enabledAudioSources = this.getEnabledAudioSources(streamParameters, userRecordingAudioSources);
                this.EnsureRecordingHasAllAudioSourcesConfigured(enabledAudioSources, device, ex);
            }
        }

        /// <summary>
        /// Compares how many distinct audio source types the enabled sources use with how many
        /// source types DeviceAttribute matches to the device type. If fewer are used, it throws ex
        /// when given, or SeatingRecordingConfigurationIncompleteException otherwise.
        /// </summary>
        public void EnsureRecordingHasAllAudioSourcesConfigured(IEnumerable<IUserRecordingAudioSource> enabledAudioSources, BusinessModel.Device device, Exception ex = null)
        {
            if (device is IRecordingCapable)
            {
                // GroupBy gives one group per audio source type, so three sources over two types
                // count as 2.
                var usedAudioSourcesCount = enabledAudioSources.GroupBy(src => src.AudioSource).Distinct().Count<IGrouping<UserRecordingAudioSourceType, IUserRecordingAudioSource>>();
                var requiredAudioSourcesCount =
                    Enum.GetValues(typeof(UserRecordingAudioSourceType))
                    .Cast<UserRecordingAudioSourceType>()
                    .Where(src => DeviceAttribute.Matches(src, device.Type))
                    .Count()
                ;
                // For example, a device type matching 3 source types with only 2 types in use
                // throws; 3 or more passes.
                if (usedAudioSourcesCount < requiredAudioSourcesCount)
                {
                    if (ex == null)
                    {
                        throw new SeatingRecordingConfigurationIncompleteException();
                    }
                    else
                    {
                        // Throws the caller's prepared exception, which lets each caller supply
                        // its own message.
                        throw ex;
                    }
                }
            }
        }

        #endregion UserRecording

        #region SpeakerPageNaming

        /// <summary>
        /// Creates a speaker page naming policy, names the pages given, and saves.
        /// </summary>
        public SpeakerPageNaming CreateSpeakerPageNaming(string name, IEnumerable<ISpeakerPage> speakerPages)
        {
            var newSpeakerPageNaming = _dataAccess.CreateSpeakerPageNaming(name);
            UpdateSpeakerPageSettings(newSpeakerPageNaming, speakerPages);
            Update();
            return newSpeakerPageNaming;
        }

        /// <summary>
        /// Each load wires the policy to RequestBuilder, so any later changes made through this
        /// object are covered.
        /// </summary>
        public SpeakerPageNaming LoadSpeakerPageNaming(int id)
        {
            var speakerPageNaming = _dataAccess.LoadSpeakerPageNaming(id);
            Domains.RequestBuilder.WireUpSpeakerPageUpdate(speakerPageNaming);
            return speakerPageNaming;
        }

        /// <summary>
        /// Checks the row version, renames the policy and updates the listed page names, then
        /// saves.
        /// </summary>
        public SpeakerPageNaming UpdateSpeakerPageNaming(int id, string name, IEnumerable<ISpeakerPage> speakerPages, string rowVersion)
        {
            var speakerPageNaming = LoadSpeakerPageNaming(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, speakerPageNaming.RowVersion);
            speakerPageNaming.Name = name;
            UpdateSpeakerPageSettings(speakerPageNaming, speakerPages);
            Update();
            return speakerPageNaming;
        }

        /// <summary>
        /// Here the row is deleted before the deletion requests are sent, the reverse of the other
        /// delete methods.
        /// </summary>
        public void DeleteSpeakerPageNaming(int id)
        {
            _dataAccess.DeleteSpeakerPageNaming(id);
            Domains.RequestBuilder.SendRequestsWhenSpeakerPageNamingDeleted(id);
            Update();
        }

        public SpeakerPageNaming CopySpeakerPageNaming(int id)
        {
            return _dataAccess.CopySpeakerPageNaming(id);
        }

        /// <summary>
        /// Only pages in the list are renamed; the policy's other pages keep their names.
        /// </summary>
        private void UpdateSpeakerPageSettings(SpeakerPageNaming speakerPageNaming, IEnumerable<ISpeakerPage> speakerPages)
        {
            foreach (var speakerPage in speakerPages)
            {
                speakerPageNaming.GetSpeakerPage(speakerPage.PageNumber).Name = GetSpeakerPageName(speakerPage);
            }
        }

        /// <summary>
        /// Blank or all-blank names are replaced with the default name for that page number.
        /// </summary>
        private static string GetSpeakerPageName(ISpeakerPage speakerPage)
        {
            var speakerPageName = speakerPage.Name;
            if (Common.CharacterEncodingHelper.IsBlankOrAllBlanks(speakerPageName))
            {
                speakerPageName = SpeakerPage.GetDefaultSpeakerPageName(speakerPage.PageNumber);
            }
            return speakerPageName;
        }
        #endregion SpeakerPageNaming

        #region Voicemail

        /// <summary>
        /// Creates a voicemail policy by name, sets its address, and saves.
        /// </summary>
        public Voicemail CreateVoicemail(string name, string voicemailAddress)
        {
            var newVoicemail = _dataAccess.CreateVoicemail(name);
            newVoicemail.VoicemailAddress = voicemailAddress;
            Update();
            return newVoicemail;
        }

        public Voicemail LoadVoicemail(int id)
        {
            return _dataAccess.LoadVoicemail(id);
        }

        /// <summary>
        /// Checks the row version, wires the policy to RequestBuilder, then sets the name and
        /// address and saves.
        /// </summary>
        public Voicemail UpdateVoicemail(int id, string name, string rowVersion, string voicemailAddress)
        {
            var voicemail = LoadVoicemail(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, voicemail.RowVersion);
            Domains.RequestBuilder.WireUpVoicemailUpdater(voicemail);
            voicemail.Name = name;
            voicemail.VoicemailAddress = voicemailAddress;
            Update();
            return voicemail;
        }

        /// <summary>
        /// Deletion requests are sent before the voicemail row is removed.
        /// </summary>
        public void DeleteVoicemail(int id)
        {
            Domains.RequestBuilder.SendRequestsWhenVoicemailDeleted(id);
            _dataAccess.DeleteVoicemail(id);
            Update();
        }

        public Voicemail CopyVoicemail(int id)
        {
            return _dataAccess.CopyVoicemail(id);
        }
        #endregion Voicemail
    }
}
