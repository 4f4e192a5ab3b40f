using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common.Exceptions;
using System.Data.Common;
using Velrarix.CMS.Business.DataAccess.UserPoliciesDataSetTableAdapters;
using Velrarix.CMS.BusinessProcess.Parameters;
using SpeakerPage = Velrarix.CMS.BusinessModel.SpeakerPage;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// EventArgs for passing group membership data
    /// </summary>
    public class UserMembershipEventArgs : EventArgs
    {

        // vars
        private int _groupId;
        /// <summary>
        /// The membership table starts as null and stays null until a handler sets it through
        /// MembershipData.
        /// </summary>
        private UserGroupDataSet.GroupMembersDataTable _ugTable;

        /// <summary>
        /// GroupId property
        /// </summary>
        public int GroupId
        {
            // The group ID is fixed by the constructor and cannot be changed afterward.
            get { return _groupId; }
        }

        /// <summary>
        /// Table property
        /// </summary>
        public UserGroupDataSet.GroupMembersDataTable MembershipData
        {
            get { return _ugTable; }
            // This is settable so that the code handling the event can hand the fetched membership
            // rows back to whoever raised it.
            set { _ugTable = value; }

        }

        // constructor

        /// <summary>
        /// Use this constructor when fetching group membership data
        /// </summary>
        /// <param name="groupId"></param>
        public UserMembershipEventArgs(int groupId)
        {
            _groupId = groupId;
        }

    }


    /// <summary>
    /// User Policies data access class 
    /// </summary>
    public class UserPolicies : DataAccessBase
    {
        private UserPoliciesDataSet _dataset;
        private PrivilegesTableAdapter _privilegesTableAdapter;
        private PreferencesTableAdapter _preferencesTableAdapter;
        private VoicemailTableAdapter _voicemailTableAdapter;
        private SpeakerPageNamingTableAdapter _speakerPageNamingTableAdapter;
        private KeyPageTableAdapter _keyPageTableAdapter;
        private UserKeyPageTableAdapter _userKeyPageTableAdapter;
        private UserRecordingTableAdapter _userRecordingTableAdapter;
        private UserRecordingAudioSourceTableAdapter _userRecordingAudioSourcesTableAdapter;
        private UserRecordingStreamTableAdapter _userRecordingStreamTableAdapter;

        public UserPolicies(SqlConnection connection)
        {
            _dataset = new UserPoliciesDataSet();

            _privilegesTableAdapter = new PrivilegesTableAdapter();
            _preferencesTableAdapter = new PreferencesTableAdapter();
            _voicemailTableAdapter = new VoicemailTableAdapter();
            _speakerPageNamingTableAdapter = new SpeakerPageNamingTableAdapter();
            _keyPageTableAdapter = new KeyPageTableAdapter();
            _userKeyPageTableAdapter = new UserKeyPageTableAdapter();
            _userRecordingTableAdapter = new UserRecordingTableAdapter();
            _userRecordingAudioSourcesTableAdapter = new UserRecordingAudioSourceTableAdapter();
            _userRecordingStreamTableAdapter = new UserRecordingStreamTableAdapter();

            // Every adapter shares the one connection passed in here. Opening and closing that
            // connection is left to the caller.
            _privilegesTableAdapter.Connection = connection;
            _preferencesTableAdapter.Connection = connection;
            _voicemailTableAdapter.Connection = connection;
            _speakerPageNamingTableAdapter.Connection = connection;
            _keyPageTableAdapter.Connection = connection;
            _userKeyPageTableAdapter.Connection = connection;
            _userRecordingTableAdapter.Connection = connection;
            _userRecordingAudioSourcesTableAdapter.Connection = connection;
            _userRecordingStreamTableAdapter.Connection = connection;
            
            // Fills on this adapter add to the UserKeyPage table instead of clearing it first.
            // Rows loaded for other user and key page pairs stay, and so do new rows or rows
            // marked for deletion that are still waiting for Update. Without this, each Load or
            // Delete on a different pair would throw those pending changes away.
            _userKeyPageTableAdapter.ClearBeforeFill = false;
        }

        #region Privileges

        /// <summary>
        /// Creates a privileges object in memory; use Add() to persist to the database
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Privileges CreatePrivileges(string name)
        {
            UserPoliciesDataSet.PrivilegesRow row = _dataset.Privileges.NewPrivilegesRow();
            row.Name = name;
            // Each new policy gets a fresh Guid here, while the identity ID is only assigned by
            // the database when Update runs.
            row.Guid = Guid.NewGuid();
            // The row must be in the dataset table for Update to insert it. Until then it has no
            // database identity.
            _dataset.Privileges.AddPrivilegesRow(row);

            return new Privileges(row);
        }

        /// <summary>
        /// Fetches the Privileges with the specified ID from the database, if it exists
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Privileges LoadPrivileges(int id)
        {
            // The cached dataset is checked first, so a repeat load returns the same row,
            // including any edits not yet saved. The database is only queried on a cache miss.
            UserPoliciesDataSet.PrivilegesRow row = _dataset.Privileges.FindByID(id);
            if (row == null)
            {
                _privilegesTableAdapter.FillByID(_dataset.Privileges, id);
                row = _dataset.Privileges.FindByID(id);
            }

            if (row == null)
            {
                // A missing ID throws rather than returning null. Callers that need to test
                // whether a row exists must catch this exception.
                throw new RowDoesNotExistException(Resources.PrivilegesDoesntExist);
            }

            return new Privileges(row);


        }

        /// <summary>
        /// Deletes the Privileges file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public void DeletePrivileges(int id)
        {
            // This doesn't actually delete, it just marks the DataRow for deletion.
            // The actual delete transaction will take place on the next Update.
            _privilegesTableAdapter.FillByID(_dataset.Privileges, id);
            // If the ID does not exist, nothing is marked and no error is raised. Deleting the
            // same ID twice is harmless.
            UserPoliciesDataSet.PrivilegesRow row = _dataset.Privileges.FindByID(id);
            if (row != null)
            {
                // The row stays in the table as Deleted until Update sends the delete. Reading its
                // fields after this point throws DeletedRowInaccessibleException.
                row.Delete();
            }
        }

        /// <summary>
        /// Copies a the Privileges file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public Privileges CopyPrivileges(int id)
        {
            try
            {
                // GetCopy returns its own new table, not the cached _dataset. The returned object
                // is therefore not tracked by this instance, and later Update calls will not save
                // edits made to it.
                UserPoliciesDataSet.PrivilegesDataTable dataTable = _privilegesTableAdapter.GetCopy(id);
                // Exactly one row is required. Zero rows, or more than one, end in
                // RowDoesNotExistException below.
                if (dataTable.Rows.Count == 1)
                {
                    return new Privileges(dataTable.Rows[0] as UserPoliciesDataSet.PrivilegesRow);
                }
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            throw new RowDoesNotExistException(Resources.PrivilegesDoesntExist);
        }
        #endregion


        #region Preferences

        /// <summary>
        /// Creates a Preferences object in memory; use Add() to persist to the database
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Preferences CreatePreferences(string name)
        {
            UserPoliciesDataSet.PreferencesRow row = _dataset.Preferences.NewPreferencesRow();
            row.Name = name;
            row.Guid = Guid.NewGuid();
            _dataset.Preferences.AddPreferencesRow(row);

            return new Preferences(row);
        }

        /// <summary>
        /// Fetches the Preferences with the specified ID from the database, if it exists
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Preferences LoadPreferences(int id)
        {
            UserPoliciesDataSet.PreferencesRow row = _dataset.Preferences.FindByID(id);
            if (row == null)
            {
                _preferencesTableAdapter.FillByID(_dataset.Preferences, id);
                row = _dataset.Preferences.FindByID(id);
            }

            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.PreferencesDoesntExist);
            }

            return new Preferences(row);


        }

        /// <summary>
        /// Deletes the Preferences file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public void DeletePreferences(int id)
        {
            // This doesn't actually delete, it just marks the DataRow for deletion.
            // The actual delete transaction will take place on the next Update.
            _preferencesTableAdapter.FillByID(_dataset.Preferences, id);
            UserPoliciesDataSet.PreferencesRow row = _dataset.Preferences.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Copies a the Preferences file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public Preferences CopyPreferences(int id)
        {
            try
            {
                UserPoliciesDataSet.PreferencesDataTable dataTable = _preferencesTableAdapter.GetCopy(id);
                if (dataTable.Rows.Count == 1)
                {
                    return new Preferences(dataTable.Rows[0] as UserPoliciesDataSet.PreferencesRow);
                }
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            throw new RowDoesNotExistException(Resources.PreferencesDoesntExist);
        }
        #endregion

        #region Voicemail

        /// <summary>
        /// Creates a Voicemail object in memory; use Add() to persist to the database
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Voicemail CreateVoicemail(string name)
        {
            UserPoliciesDataSet.VoicemailRow row = _dataset.Voicemail.NewVoicemailRow();
            row.Name = name;
            row.Guid = Guid.NewGuid();
            _dataset.Voicemail.AddVoicemailRow(row);

            return new Voicemail(row);
        }

        /// <summary>
        /// Fetches the Voicemail with the specified ID from the database, if it exists
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Voicemail LoadVoicemail(int id)
        {
            UserPoliciesDataSet.VoicemailRow row = _dataset.Voicemail.FindByID(id);
            if (row == null)
            {
                _voicemailTableAdapter.FillByID(_dataset.Voicemail, id);
                row = _dataset.Voicemail.FindByID(id);
            }

            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.VoicemailDoesntExist);
            }

            return new Voicemail(row);
        }

        /// <summary>
        /// Deletes the Voicemail file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public void DeleteVoicemail(int id)
        {
            // This doesn't actually delete, it just marks the DataRow for deletion.
            // The actual delete transaction will take place on the next Update.
            _voicemailTableAdapter.FillByID(_dataset.Voicemail, id);
            UserPoliciesDataSet.VoicemailRow row = _dataset.Voicemail.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Copies a the Voicemail file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public Voicemail CopyVoicemail(int id)
        {
            try
            {
                UserPoliciesDataSet.VoicemailDataTable dataTable = _voicemailTableAdapter.GetCopy(id);
                if (dataTable.Rows.Count == 1)
                {
                    return new Voicemail(dataTable.Rows[0] as UserPoliciesDataSet.VoicemailRow);
                }
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            throw new RowDoesNotExistException(Resources.VoicemailDoesntExist);
        }
        #endregion


        #region SpeakerPageNaming

        /// <summary>
        /// Creates a SpeakerPageNaming policy for a speaker
        /// </summary>
        /// <param name="name">A user defined name for the policy (e.g. Custom1, Sport Coverage, etc)</param>
        /// <returns>A SpeakerPageNaming object</returns>
        public SpeakerPageNaming CreateSpeakerPageNaming(string name)
        {
            UserPoliciesDataSet.SpeakerPageNamingRow row = _dataset.SpeakerPageNaming.NewSpeakerPageNamingRow();
            row.Name = name;
            row.Guid = Guid.NewGuid();

            // New naming policies start with the default names for pages 1 to 4, so no page name
            // is left unset.
            row.Page1Name = SpeakerPage.GetDefaultSpeakerPageName(1);
            row.Page2Name = SpeakerPage.GetDefaultSpeakerPageName(2);
            row.Page3Name = SpeakerPage.GetDefaultSpeakerPageName(3);
            row.Page4Name = SpeakerPage.GetDefaultSpeakerPageName(4);

            _dataset.SpeakerPageNaming.AddSpeakerPageNamingRow(row);

            return new SpeakerPageNaming(row);

        }

        /// <summary>
        /// Fetches the SpeakerPageNaming with the specified ID from the database, if it exists
        /// </summary>
        /// <param name="id">Identity ID of the SpeakerPageNaming policy</param>
        /// <returns>A SpeakerPageNaming object</returns>
        public SpeakerPageNaming LoadSpeakerPageNaming(int id)
        {
            UserPoliciesDataSet.SpeakerPageNamingRow row = _dataset.SpeakerPageNaming.FindByID(id);
            if (row == null)
            {
                _speakerPageNamingTableAdapter.Fill(_dataset.SpeakerPageNaming, id);
                row = _dataset.SpeakerPageNaming.FindByID(id);
            }

            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.SpeakerPageNamingDoesntExist);
            }

            return new SpeakerPageNaming(row);
        }

        /// <summary>
        /// Deletes the SpeakerPageNaming file with the specified id
        /// </summary>
        /// <param name="id">Identity ID of the SpeakerPageNaming policy</param>
        public void DeleteSpeakerPageNaming(int id)
        {
            // This doesn't actually delete, it just marks the DataRow for deletion.
            // The actual delete transaction will take place on the next Update.
            _speakerPageNamingTableAdapter.Fill(_dataset.SpeakerPageNaming, id);
            UserPoliciesDataSet.SpeakerPageNamingRow row = _dataset.SpeakerPageNaming.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Copies the SpeakerPageNaming file with the specified id
        /// </summary>
        /// <param name="id">Identity ID of the SpeakerPageNaming policy</param>
        /// <returns>A SpeakerPageNaming object representing the copy.</returns>
        public SpeakerPageNaming CopySpeakerPageNaming(int id)
        {
            try
            {
                UserPoliciesDataSet.SpeakerPageNamingDataTable dataTable = _speakerPageNamingTableAdapter.GetCopy(id);
                if (dataTable.Rows.Count == 1)
                {
                    return new SpeakerPageNaming(dataTable.Rows[0] as UserPoliciesDataSet.SpeakerPageNamingRow);
                }
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            throw new RowDoesNotExistException(Resources.SpeakerPageNamingDoesntExist);
        }
        #endregion

        #region KeyPage

        /// <summary>
        /// Creates a KeyPage object in memory; use Add() to persist to the database
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public KeyPage CreateKeyPage(string name)
        {
            string pageName = name;
            // Only PageName is cut to the column's maximum length. Name keeps the full text. For
            // example, with a MaxLength of 10, "Sport Coverage" (14 characters) gives the PageName
            // "Sport Cove". A null name throws a NullReferenceException here.
            if (pageName.Length > _dataset.KeyPage.PageNameColumn.MaxLength)
            {
                pageName = name.Substring(0, _dataset.KeyPage.PageNameColumn.MaxLength);
            }

            UserPoliciesDataSet.KeyPageRow row = _dataset.KeyPage.NewKeyPageRow();
            row.Name = name;
            row.Guid = Guid.NewGuid();
            row.PageName = pageName;

            _dataset.KeyPage.AddKeyPageRow(row);

            return new KeyPage(row);
        }

        /// <summary>
        /// This method creates the keys of the given key page from the keys on the specified page of the given user.
        /// </summary>
        /// <param name="keyPageId"></param>
        /// <param name="userId"></param>
        /// <param name="pageNumber">1-4</param>
        public void CreateKeyPageKeysFromUser(int keyPageId, int userId, short pageNumber)
        {
            try
            {
                // This runs at once against the database instead of waiting for Update. It is only
                // inside the caller's transaction if AddToTransaction has already been called.
                _keyPageTableAdapter.CreateKeysFromUser(keyPageId, userId, pageNumber);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
        }

        /// <summary>
        /// This method will load the key page for the given policy key.
        /// </summary>
        /// <param name="policyKeyId"></param>
        /// <returns></returns>
        public KeyPage LoadKeyPageByPolicyKeyId(int policyKeyId)
        {
            // The result is not cached in _dataset. Only the first row is used, and an empty
            // result throws.
            UserPoliciesDataSet.KeyPageDataTable keyPageTable = _keyPageTableAdapter.FindByPolicyKeyId(policyKeyId);

            if (keyPageTable == null || keyPageTable.Rows.Count == 0 || keyPageTable.Rows[0] == null)
            {
                throw new RowDoesNotExistException(Resources.KeyPageDoesntExist);
            }

            return new KeyPage(keyPageTable.Rows[0] as UserPoliciesDataSet.KeyPageRow);
        }

        /// <summary>
        /// Fetches the KeyPage with the specified ID from the database, if it exists
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public KeyPage LoadKeyPage(int id)
        {
            UserPoliciesDataSet.KeyPageRow row = _dataset.KeyPage.FindByID(id);
            if (row == null)
            {
                _keyPageTableAdapter.FillByID(_dataset.KeyPage, id);
                row = _dataset.KeyPage.FindByID(id);
            }

            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.KeyPageDoesntExist);
            }

            return new KeyPage(row);
        }

        /// <summary>
        /// Reconfigures the SqlCommand that will be used to dictate the behavior of the KeyPage Delete query.
        /// </summary>
        /// <param name="actionType">The KeyPagePolicyActionType that will determine the behavior of the KeyPage Delete query.</param>
        public void ReconfigureDeleteKeyPage(KeyPagePolicyActionType actionType)
        {
            // This has to be called before Update for the chosen action type to apply to KeyPage
            // rows marked for deletion.
            _keyPageTableAdapter.ReconfigureDeleteStoredProcedure(actionType);
        }

        /// <summary>
        /// Deletes the KeyPage file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public void DeleteKeyPage(int id)
        {
            // This doesn't actually delete, it just marks the DataRow for deletion.
            // The actual delete transaction will take place on the next Update.
            _keyPageTableAdapter.FillByID(_dataset.KeyPage, id);
            UserPoliciesDataSet.KeyPageRow row = _dataset.KeyPage.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Copies a the KeyPage file with the specified id
        /// </summary>
        /// <param name="id"></param>
        public KeyPage CopyKeyPage(int id)
        {
            try
            {
                UserPoliciesDataSet.KeyPageDataTable dataTable = _keyPageTableAdapter.GetCopy(id);
                if (dataTable.Rows.Count == 1)
                {
                    return new KeyPage(dataTable.Rows[0] as UserPoliciesDataSet.KeyPageRow);
                }
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            throw new RowDoesNotExistException(Resources.KeyPageDoesntExist);
        }
        #endregion

        #region UserKeyPage

        /// <summary>
        /// This method adds the given user to the given keypage
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="keyPageId"></param>
        /// <param name="pageNumber"></param>
        public void CreateUserKeyPage(int userId, int keyPageId, int pageNumber)
        {
            UserPoliciesDataSet.UserKeyPageRow row = _dataset.UserKeyPage.NewUserKeyPageRow();
            row.UserID = userId;
            row.KeyPageID = keyPageId;
            row.PageNumber = pageNumber;

            // The table is keyed on user and key page together, so adding a second row for the
            // same pair throws a ConstraintException. Such a row is never merged with the existing
            // one.
            _dataset.UserKeyPage.AddUserKeyPageRow(row);
        }

        /// <summary>
        /// This method will load the page that the user is mapped to by the keypage.
        /// It will return null if nothing was found for the user and keypage combination.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="keyPageId"></param>
        /// <returns></returns>
        public int? LoadUserKeyPage(int userId, int keyPageId)
        {
            UserPoliciesDataSet.UserKeyPageRow row = _dataset.UserKeyPage.FindByUserIDKeyPageID(userId, keyPageId);
            if (row == null)
            {
                _userKeyPageTableAdapter.Fill(_dataset.UserKeyPage, userId, keyPageId);
                row = _dataset.UserKeyPage.FindByUserIDKeyPageID(userId, keyPageId);
            }

            // A missing link returns null rather than throwing, unlike the Load methods for
            // policies.
            if (row != null)
            {
                return row.PageNumber;
            }

            return null;
        }

        /// <summary>
        /// This method updates the KeyPage delete logic. It could, when necessary, delete all UserKeyPages for a given KeyPageId.
        /// </summary>
        /// <param name="actionType"></param>
        public void ReconfigureDeleteUserKeyPage(KeyPagePolicyActionType actionType)
        {
            // Like the KeyPage version, this only affects deletes sent by a later Update call.
            _userKeyPageTableAdapter.ReconfigureDeleteStoredProcedure(actionType);
        }

        /// <summary>
        /// This method deletes the link between the given user and the given keypage.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="keyPageId"></param>
        public void DeleteUserKeyPage(int userId, int keyPageId)
        {
            // A missing link is ignored. Because fills on this adapter do not clear the table,
            // this Fill does not discard other pending UserKeyPage changes.
            _userKeyPageTableAdapter.Fill(_dataset.UserKeyPage, userId, keyPageId);
            UserPoliciesDataSet.UserKeyPageRow row = _dataset.UserKeyPage.FindByUserIDKeyPageID(userId, keyPageId);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// This method gets the key page policy for the given user and page.
        /// A null will be returned if there was no data found.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="pageNumber"></param>
        /// <returns></returns>
        public int? GetPolicyPage(int userId, int pageNumber)
        {
            
            // This reads straight from the database and bypasses any unsaved UserKeyPage rows in
            // _dataset. If several rows come back, only the first one's KeyPageID is used.
            UserPoliciesDataSet.UserKeyPageDataTable dataTable = _userKeyPageTableAdapter.GetDataByUserAndPage(userId, pageNumber);
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }

            return dataTable[0].KeyPageID;
        }
        #endregion

        #region UserRecording

        /// <summary>
        /// Creates a UserRecording policy
        /// </summary>
        /// <param name="recordingParameters">The parameters use to create a UserRecording and all of its dependencies</param>
        /// <returns>A UserRecording object of the created policy</returns>
        public UserRecording CreateUserRecording(UserRecordingPolicyParams recordingParameters)
        {
            UserPoliciesDataSet.UserRecordingRow row = _dataset.UserRecording.NewUserRecordingRow();
            row.Name = recordingParameters.Name;
            row.Guid = Guid.NewGuid();
            // The policy type and the on-demand mode are stored as bytes, so their enum values
            // must fit in 0 to 255.
            row.Type = (byte)recordingParameters.UserRecordingPolicyType;

            if (recordingParameters.RecordOnDemandMode.HasValue)
            {
                row.RecordOnDemandMode = (byte)recordingParameters.RecordOnDemandMode.Value;
            }
            else
            {
                // When no on-demand mode is given, the column is stored as database NULL instead
                // of a default number.
                row.SetRecordOnDemandModeNull();
            }

            _dataset.UserRecording.AddUserRecordingRow(row);

            return new UserRecording(row);
        }

        /// <summary>
        /// Fetches the UserRecording with the specified ID from the database, if it exists.
        /// </summary>
        /// <param name="id">Identity ID of the UserRecording policy</param>
        /// <returns>A UserRecording object representing the to be loaded policy.</returns>
        public UserRecording LoadUserRecording(int id)
        {
            UserPoliciesDataSet.UserRecordingRow row = _dataset.UserRecording.FindByID(id);
            if (row == null)
            {
                _userRecordingTableAdapter.FillByID(_dataset.UserRecording, id);
                row = _dataset.UserRecording.FindByID(id);
            }

            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.RecordingDoesntExist);
            }

            return new UserRecording(row);
        }

        /// <summary>
        /// Copies a the UserRecording file with the specified id
        /// </summary>
        /// <param name="id">Identity ID of the UserRecording policy</param>
        public UserRecording CopyUserRecording(int id)
        {
            try
            {
                UserPoliciesDataSet.UserRecordingDataTable dataTable = _userRecordingTableAdapter.GetCopy(id);
                if (dataTable.Rows.Count == 1)
                {
                    return new UserRecording(dataTable.Rows[0] as UserPoliciesDataSet.UserRecordingRow);
                }
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            throw new RowDoesNotExistException(Resources.RecordingDoesntExist);
        }

        /// <summary>
        /// Deletes the UserRecording policy and all its related child rows.
        /// </summary>
        /// <param name="id">Identity ID of the UserRecording policy</param>
        public void DeleteUserRecording(int id)
        {
            // This doesn't actually delete, it just marks the DataRow for deletion.
            // The actual delete transaction will take place on the next Update.
            _userRecordingTableAdapter.FillByID(_dataset.UserRecording, id);
            UserPoliciesDataSet.UserRecordingRow row = _dataset.UserRecording.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Lists the policy recording audio sources according to the given UserRecording policy id
        /// </summary>
        /// <param name="id">Identity ID of the UserRecording policy</param>
        /// <returns>An enumerable of UserRecordingAudioSource objects</returns>
        public IEnumerable<UserRecordingAudioSource> ListUserRecordingAudioSourcesByPolicyId(int id)
        {
            _userRecordingAudioSourcesTableAdapter.FillByPolicyID(_dataset.UserRecordingAudioSource, id);
            // ToList builds the objects at once from the rows just filled for this id, so later
            // fills of the cached table do not change the returned list.
            var userRecordingAudioSources = _dataset.UserRecordingAudioSource.AsEnumerable().
                Select(n => new UserRecordingAudioSource(n)).ToList();
            return userRecordingAudioSources;
        }

        /// <summary>
        /// Deletes a UserRecordingAudioSource policy
        /// </summary>
        /// <param name="id">The UserRecording (parent policy) Identity ID</param>
        /// <param name="streamNumber">Used to complete the Audio source policy row's primary key and indicates which stream is used for the recording.</param>
        /// <param name="audioSource">The device type (e.g. SPK16S, AUX, etc.) as an integer. This DeviceType's mapped AudioSourceType (SrcType) will be used to determine the audio source.</param>
        public void DeleteUserRecordingAudioSource(int id, int streamNumber, int audioSource)
        {
            // Unlike the other Delete methods, this and Insert below run against the database at
            // once instead of waiting for Update. They are only part of a transaction if
            // AddToTransaction was called first.
            _userRecordingAudioSourcesTableAdapter.Delete(id, streamNumber, audioSource);
        }

        /// <summary>
        /// Inserts a UserRecordingAudioSource policy for a recording
        /// </summary>
        /// <param name="id">The UserRecording (parent policy) Identity ID</param>
        /// <param name="streamNumber">Used to complete the Audio source policy row's primary key and indicates which stream is used for the recording.</param>
        /// <param name="audioSource">The device type (e.g. SPK16S, AUX, etc.) as an integer. This DeviceType's mapped AudioSourceType (SrcType) will be used to determine the audio source.</param>
        public void InsertUserRecordingAudioSource(int id, int streamNumber, int audioSource)
        {
            _userRecordingAudioSourcesTableAdapter.Insert(id, streamNumber, audioSource);
        }

        /// <summary>
        /// Get a list of all recording streams.
        /// </summary>
        /// <returns>A list of UserRecordingStream objects.</returns>
        public IEnumerable<UserRecordingStream> ListUserRecordingStreams()
        {
            // Rows are merged into the cached table before objects are built. Streams the database
            // already holds then stay as existing rows, and are not inserted again as new ones on
            // Update.
            UserPoliciesDataSet.UserRecordingStreamRow[] rows = ImportExistingUserRecordingStreamRows(_userRecordingStreamTableAdapter.GetData());
            return ListUserRecordingStreamObjects(rows);
        }

        /// <summary>
        /// Fetches the list of recording streams of the given UserRecording policy
        /// </summary>
        /// <param name="id">Identity ID of the UserRecording policy</param>
        /// <returns>A list of UserRecordingStream objects</returns>
        public IEnumerable<UserRecordingStream> ListUserRecordingStreamsByPolicyId(int id)
        {
            UserPoliciesDataSet.UserRecordingStreamRow[] rows = ImportExistingUserRecordingStreamRows(_userRecordingStreamTableAdapter.GetDataByUserRecordingID(id));
            return ListUserRecordingStreamObjects(rows);
        }

        /// <summary>
        /// This method takes stream entries in the database and imports them into the local data set. This is necessary to avoid duplicate primary key inserts.
        /// </summary>
        /// <param name="rowsToImport">The rows to import.</param>
        private UserPoliciesDataSet.UserRecordingStreamRow[] ImportExistingUserRecordingStreamRows(IEnumerable<UserPoliciesDataSet.UserRecordingStreamRow> rowsToImport)
        {
            DataRowImporter<UserPoliciesDataSet.UserRecordingStreamDataTable, UserPoliciesDataSet.UserRecordingStreamRow> dataRowImporter = new DataRowImporter<UserPoliciesDataSet.UserRecordingStreamDataTable, UserPoliciesDataSet.UserRecordingStreamRow>();
            // The filter finds a cached row that has the same UserRecordingID and StreamNumber as
            // the incoming row.
            return dataRowImporter.Import(_dataset.UserRecordingStream, rowsToImport, UserRecordingStreamRowByDeviceAndStreamFilterExpression);
        }

        private static string UserRecordingStreamRowByDeviceAndStreamFilterExpression(UserPoliciesDataSet.UserRecordingStreamDataTable userRecordingStreamTable,
            UserPoliciesDataSet.UserRecordingStreamRow userRecordingStreamRow)
        {
            // This builds a DataTable filter string from the column names and the row's values.
            // For a row with UserRecordingID 5 and StreamNumber 2, it gives "UserRecordingID = 5
            // AND StreamNumber = 2", assuming those are the column names.
            return string.Format("{0} = {1} AND {2} = {3}",
                userRecordingStreamTable.UserRecordingIDColumn.ColumnName, userRecordingStreamRow.UserRecordingID,
                userRecordingStreamTable.StreamNumberColumn.ColumnName, userRecordingStreamRow.StreamNumber);
        }

        /// <summary>
        /// Orchestrates translating ADO.Net database rows into a list of UserRecording Stream objects
        /// </summary>
        /// <param name="rows">A list of streams</param>
        /// <returns>A list of UserRecording Stream objects</returns>
        private List<UserRecordingStream> ListUserRecordingStreamObjects(IEnumerable<UserPoliciesDataSet.UserRecordingStreamRow> rows)
        {
            // ToList materializes the list at once, so the returned list does not change when the
            // cached table changes later.
            return rows.Select(row => new UserRecordingStream(row)).ToList();
        }

        #endregion

        /// <summary>
        /// Persist to the database
        /// </summary>
        public override void Update(DbTransaction transaction)
        {

            try
            {
                // All adapters must join the caller's transaction before any Update runs, so that
                // all the tables commit or roll back together.
                AddToTransaction(transaction);

                // update all policies and preferences
                _privilegesTableAdapter.Update(_dataset);
                _preferencesTableAdapter.Update(_dataset);
                _voicemailTableAdapter.Update(_dataset);
                _speakerPageNamingTableAdapter.Update(_dataset);
                _keyPageTableAdapter.Update(_dataset);
                _userKeyPageTableAdapter.Update(_dataset);
                _userRecordingTableAdapter.Update(_dataset);
                _userRecordingAudioSourcesTableAdapter.Update(_dataset);
                _userRecordingStreamTableAdapter.Update(_dataset);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            catch (Exception e)
            {
                // Any failure that is not a SqlException is passed to the shared helper, so
                // callers see the same exception handling for every error raised while saving.
                SqlExceptionHelper.HandleException(e, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            // The "as" cast gives null for any transaction that is not a SqlTransaction. In that
            // case every adapter runs its commands without a transaction.
            SqlTransaction typedTransaction = transaction as SqlTransaction;

            _privilegesTableAdapter.Transaction = typedTransaction;
            _preferencesTableAdapter.Transaction = typedTransaction;
            _voicemailTableAdapter.Transaction = typedTransaction;
            _speakerPageNamingTableAdapter.Transaction = typedTransaction;
            _keyPageTableAdapter.Transaction = typedTransaction;
            _userKeyPageTableAdapter.Transaction = typedTransaction;
            _userRecordingTableAdapter.Transaction = typedTransaction;
            _userRecordingAudioSourcesTableAdapter.Transaction = typedTransaction;
            _userRecordingStreamTableAdapter.Transaction = typedTransaction;
        }

        private void HandleSqlException(SqlException ex)
        {
            string msg;

            // 547 is the SQL Server code for a constraint violation, 2627 for a unique key
            // violation, and 50000 for an error raised by a stored procedure with a custom
            // message. Only the constraint names listed below get their own messages. Anything
            // else goes to the shared helper.
            switch (ex.Number)
            {
                case 547:
                    if (ex.Message.Contains("CK_KeyEntry_PagedKeyIdentity") || ex.Message.Contains("CK_KeyPosition_PagedKeyIdentity"))
                    {
                        throw new VelrarixException(Resources.MaxKeyEntryExceeded);
                    }
                    else if (ex.Message.Contains("FK_UserKeyPage_KeyPage"))
                    {
                        throw new RowDoesNotExistException(Resources.KeyPageDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserKeyPage_User"))
                    {
                        throw new RowDoesNotExistException(Resources.UserDoesntExist);
                    }
                    break;

                case 2627:
                    // A duplicate paged key identity is reported as the key entry limit only when
                    // UserKeyPageInsert raised it. The same constraint hit from any other
                    // procedure falls through to the generic handling.
                    if (ex.Message.Contains("UQ_PagedKeyIdentity_UserID") && ex.Procedure.Contains("UserKeyPageInsert"))
                    {
                        throw new VelrarixException(Resources.MaxKeyEntryExceeded);
                    }
                    break;

                case 50000:
                    // This maps the stored procedure error that refuses to delete a default policy
                    // to the message text the helper pulls out of the error.
                    if (SqlExceptionHelper.IsRaisErrorException(ex, "CannotDeleteDefaultPolicy", out msg))
                    {
                        throw new UserDataAccessException(msg, ex);
                    }
                    break;
            }

            // This is reached for unmapped error numbers and for mapped numbers whose message
            // matched no known constraint. If it returns without throwing, the Copy methods still
            // go on to throw RowDoesNotExistException.
            SqlExceptionHelper.HandleSqlException(ex);
        }
    }
}
