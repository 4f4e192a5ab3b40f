/*
 * Gives the CMS business layer its data access for users and their per-device detail rows
 * (iSeries, SIP, iE801, intercom, soft client), plus group membership, channels, speed dials,
 * private directory, voice service settings, defaults and call register entries. One typed
 * UserDataSet held in _ds acts as a master cache: most loaders fill a temporary data set and copy
 * across only rows the cache lacks, and business-model objects wrap rows of that cache directly.
 * Changes made through those objects, or through the New/Delete/Add methods here, stay in memory
 * until Update writes them, table by table, inside the caller's transaction. The user-template and
 * seating helpers call stored procedures straight away instead of going through the cache. SQL
 * errors from any path are turned into domain exceptions by HandleSqlException, which matches
 * error numbers and constraint names in the message text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Linq;

using Velrarix.CMS.Business.DataAccess.UserDataSetTableAdapters;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;

using Velrarix.CMS.BusinessProcess;

using Velrarix.CMS.CMSBusiness.Sql;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;

using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;

using Velrarix.CMS.Exceptions;

using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Owns one table adapter per table it touches and the UserDataSet they fill; one instance is
    /// tied to a single SqlConnection for its whole life.
    /// </summary>
    public class User : DataAccessBase
    {
        #region Fields
        /// <summary>
        /// Each adapter below serves the UserDataSet table of the matching name; all share the
        /// constructor's connection and, once AddToTransaction has run, one transaction.
        /// </summary>
        UserTableAdapter _userTA;
        iSeriesUserTableAdapter _iSeriesUserTA;
        SipUserTableAdapter _sipUserTA;
        iE801UserTableAdapter _iE801UserTA;
        IntercomUserTableAdapter _intercomUserTA;
        SoftClientUserTableAdapter _softClientUserTA;
        GroupMembersTableAdapter _groupTA;
        UserChannelTableAdapter _channelsTA;
        SpeedDialTableAdapter _speedDialTA;
        PrivateDirectoryTableAdapter _privateDirectoryTA;
        UserVoiceServiceTableAdapter _voiceServiceSettingsTA;
        UserDefaultsTableAdapter _userDefaultsTA;
        QueryRecordTableAdapter _queryRecordTA;
        CallRegisterTableAdapter _callRegisterTA;

        /// <summary>
        /// Master cache that every Load/List method reads from and Update writes back; rows handed
        /// out inside business-model objects live here, so a row removed from it detaches the
        /// object built on it.
        /// </summary>
        UserDataSet _ds;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds all adapters on the given connection; no query runs until a load method is
        /// called, and the connection is used as supplied, not opened here.
        /// </summary>
        protected internal User(SqlConnection connection)
        {
            _userTA = new UserTableAdapter();
            _iSeriesUserTA = new iSeriesUserTableAdapter();
            _sipUserTA = new SipUserTableAdapter();
            _iE801UserTA = new iE801UserTableAdapter();
            _intercomUserTA = new IntercomUserTableAdapter();
            _softClientUserTA = new SoftClientUserTableAdapter();
            _groupTA = new GroupMembersTableAdapter();
            _channelsTA = new UserChannelTableAdapter();
            _speedDialTA = new SpeedDialTableAdapter();
            _privateDirectoryTA = new PrivateDirectoryTableAdapter();
            _voiceServiceSettingsTA = new UserVoiceServiceTableAdapter();
            _userDefaultsTA = new UserDefaultsTableAdapter();
            _queryRecordTA = new QueryRecordTableAdapter();
            _callRegisterTA = new CallRegisterTableAdapter();

            // With ClearBeforeFill off, each fill adds its rows to what the table already holds,
            // which is what lets several users, loaded by separate calls, build up in _ds side by
            // side.
            _userTA.ClearBeforeFill = false;
            _iSeriesUserTA.ClearBeforeFill = false;
            _sipUserTA.ClearBeforeFill = false;
            _iE801UserTA.ClearBeforeFill = false;
            _intercomUserTA.ClearBeforeFill = false;
            _softClientUserTA.ClearBeforeFill = false;
            _groupTA.ClearBeforeFill = false;
            _channelsTA.ClearBeforeFill = false;
            _speedDialTA.ClearBeforeFill = false;
            _privateDirectoryTA.ClearBeforeFill = false;
            _voiceServiceSettingsTA.ClearBeforeFill = false;

            // These two tables are emptied before every fill, so each LoadUserDefaults or call
            // register load replaces whatever those tables held, unsaved rows included.
            _userDefaultsTA.ClearBeforeFill = true;
            _callRegisterTA.ClearBeforeFill = true;

            // Every adapter shares the caller's connection so that AddToTransaction can later put
            // them all in the same transaction.
            _userTA.Connection = connection;
            _iSeriesUserTA.Connection = connection;
            _sipUserTA.Connection = connection;
            _iE801UserTA.Connection = connection;
            _intercomUserTA.Connection = connection;
            _softClientUserTA.Connection = connection;
            _groupTA.Connection = connection;
            _channelsTA.Connection = connection;
            _speedDialTA.Connection = connection;
            _privateDirectoryTA.Connection = connection;
            _voiceServiceSettingsTA.Connection = connection;
            _userDefaultsTA.Connection = connection;
            _queryRecordTA.Connection = connection;
            _callRegisterTA.Connection = connection;

            _ds = new UserDataSet();
        }
        #endregion

        #region List/Load/New methods
        /// <summary>
        /// Creates a new user in memory as one User row plus one row in each detail table and two
        /// iE801 rows; nothing reaches the database until Update, and the returned model object
        /// wraps these cached rows.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User New(string name, eCallWaitingAlertMode callWaitingAlertMode,
                                                            HandsetMode cbMicPref, HandsetMode onoffSwitchPref, HandsetMode pushButtonPref, HandsetMode headsetPref,
                                                            int? domainId, int privilegesId, int preferencesId, int iturretRecordingId, int ayreRecordingId, int ariaRecordingId, int id712RecordingId, int se708RecordingId, int id704RecordingId)
        {
            UserDataSet.UserRow userRow = _ds.User.NewUserRow();
            UserDataSet.iSeriesUserRow iseriesUserRow = _ds.iSeriesUser.NewiSeriesUserRow();
            UserDataSet.SipUserRow sipUserRow = _ds.SipUser.NewSipUserRow();
            UserDataSet.iE801UserRow iE801UnitRow1 = _ds.iE801User.NewiE801UserRow();
            UserDataSet.iE801UserRow iE801UnitRow2 = _ds.iE801User.NewiE801UserRow();
            UserDataSet.IntercomUserRow intercomUserRow = _ds.IntercomUser.NewIntercomUserRow();
            UserDataSet.SoftClientUserRow softClientUserRow = _ds.SoftClientUser.NewSoftClientUserRow();

            userRow.Name = name;
            userRow.PrivilegesID = privilegesId;
            userRow.PreferencesID = preferencesId;
            // The GUID is generated here on the client, so it is known before the row is saved.
            userRow.Guid = Guid.NewGuid();

            iseriesUserRow.CallWaitingAlertMode = (int)callWaitingAlertMode;
            iseriesUserRow.CBMicMode = (int)cbMicPref;
            iseriesUserRow.OnOffSwitchMode = (int)onoffSwitchPref;
            iseriesUserRow.PushButtonMode = (int)pushButtonPref;
            iseriesUserRow.HeadsetMode = (int)headsetPref;

            // With no domain the intercom row's DomainID is left at whatever the table gives a new
            // row.
            if (domainId != null)
            {
                intercomUserRow.DomainID = (int)domainId;
            }

            sipUserRow.ITurretRecordingID = iturretRecordingId;
            sipUserRow.AyreRecordingID = ayreRecordingId;
            sipUserRow.AriaRecordingID = ariaRecordingId;
            intercomUserRow.ID712RecordingID = id712RecordingId;
            intercomUserRow.SE708RecordingID = se708RecordingId;
            intercomUserRow.ID704RecordingID = id704RecordingId;

            // The user row must be added before the detail rows read userRow.ID, because the ID
            // copied into each child is the one the table assigns when the row joins it.
            _ds.User.AddUserRow(userRow);

            iseriesUserRow.UserId = userRow.ID;
            sipUserRow.UserId = userRow.ID;
            intercomUserRow.UserID = userRow.ID;
            softClientUserRow.UserID = userRow.ID;

            _ds.iSeriesUser.AddiSeriesUserRow(iseriesUserRow);
            
            _ds.SipUser.AddSipUserRow(sipUserRow);

            _ds.IntercomUser.AddIntercomUserRow(intercomUserRow);

            _ds.SoftClientUser.AddSoftClientUserRow(softClientUserRow);

            // Each user carries exactly two iE801 rows, keyed by user and unit number 1 and 2;
            // Load and CreateUserFromUserRow look them up by those two numbers.
            iE801UnitRow1.UserID = userRow.ID;
            iE801UnitRow2.UserID = userRow.ID;
            iE801UnitRow1.iE801UnitNumber = 1;
            iE801UnitRow2.iE801UnitNumber = 2;

            _ds.iE801User.AddiE801UserRow(iE801UnitRow1);
            _ds.iE801User.AddiE801UserRow(iE801UnitRow2);

            return new Velrarix.CMS.BusinessModel.User(userRow, iseriesUserRow, sipUserRow, iE801UnitRow1, iE801UnitRow2, intercomUserRow, softClientUserRow);
        }

        /// <summary>
        /// Returns a user from the cache, querying only the tables whose rows for this user are not
        /// cached yet; a cached row is never refreshed here, so unsaved edits survive a second Load
        /// of the same user.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User Load(int userId)
        {
            if (_ds.User.FindByID(userId) == null)
            {
                _userTA.FillByUser(_ds.User, userId);
            }
            if (_ds.iSeriesUser.FindByUserId(userId) == null)
            {
                _iSeriesUserTA.FillByUser(_ds.iSeriesUser, userId);
            }
            if (_ds.SipUser.FindByUserId(userId) == null)
            {
                _sipUserTA.FillByUser(_ds.SipUser, userId);
            }
            // The iE801 table is refetched when either unit row is missing, since both units are
            // fetched by the same FillByUser call.
            if (_ds.iE801User.FindByUserIDiE801UnitNumber(userId, 1) == null ||
                _ds.iE801User.FindByUserIDiE801UnitNumber(userId, 2) == null)
            {
                _iE801UserTA.FillByUser(_ds.iE801User, userId);
            }
            if (_ds.IntercomUser.FindByUserID(userId) == null)
            {
                _intercomUserTA.FillByUser(_ds.IntercomUser, userId);
            }
            if (_ds.SoftClientUser.FindByUserID(userId) == null)
            {
                _softClientUserTA.FillByUser(_ds.SoftClientUser, userId);
            }

            // Throws RowDoesNotExistException when the database had no such user, because FindByID
            // then returns null.
            return CreateUserFromUserRow(_ds.User.FindByID(userId));
        }

        /// <summary>
        /// Reads a user into a throwaway data set, so the result is a detached snapshot: it is not
        /// merged into _ds, is not saved by Update, and does not see unsaved edits held in the
        /// cache.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User GetUserByID(int userId)
        {
            UserDataSet tempUserDataSet = new UserDataSet();
            _userTA.FillByUser(tempUserDataSet.User, userId);
            UserDataSet.UserRow userRow = tempUserDataSet.User.FindByID(userId);
            // A missing user gives null here instead of the exception Load throws; the detail rows
            // are passed on as found, without the null checks CreateUserFromUserRow makes.
            if (userRow != null)
            {
                _iSeriesUserTA.FillByUser(tempUserDataSet.iSeriesUser, userId);
                _sipUserTA.FillByUser(tempUserDataSet.SipUser, userId);
                _iE801UserTA.FillByUser(tempUserDataSet.iE801User, userId);
                _intercomUserTA.FillByUser(tempUserDataSet.IntercomUser, userId);
                _softClientUserTA.FillByUser(tempUserDataSet.SoftClientUser, userId);

                UserDataSet.iSeriesUserRow iSeriesUserRow = tempUserDataSet.iSeriesUser.FindByUserId(userRow.ID);
                UserDataSet.SipUserRow sipUserRow = tempUserDataSet.SipUser.FindByUserId(userRow.ID);
                UserDataSet.iE801UserRow iE801UserRow1 = tempUserDataSet.iE801User.FindByUserIDiE801UnitNumber(userRow.ID, 1);
                UserDataSet.iE801UserRow iE801UserRow2 = tempUserDataSet.iE801User.FindByUserIDiE801UnitNumber(userRow.ID, 2);
                UserDataSet.IntercomUserRow intercomUserRow = tempUserDataSet.IntercomUser.FindByUserID(userRow.ID);
                UserDataSet.SoftClientUserRow softClientUserRow = tempUserDataSet.SoftClientUser.FindByUserID(userRow.ID);

                return new Velrarix.CMS.BusinessModel.User(userRow, iSeriesUserRow, sipUserRow, iE801UserRow1, iE801UserRow2, intercomUserRow, softClientUserRow);
            }

            return null;
        }

        /// <summary>
        /// Same as ReloadUser; it only gives callers a separate name for the reload done after
        /// unseating.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User ReloadUserAfterUnseating(Velrarix.CMS.BusinessModel.User user)
        {
            return ReloadUser(user);
        }

        /// <summary>
        /// Refreshes a user's main row from the database by dropping it from the cache and loading
        /// it again; the detail rows stay cached, so Load finds them and refetches only the User
        /// row.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User ReloadUser(Velrarix.CMS.BusinessModel.User user)
        {
            int userId = user.Id;
            // Refusing to reload a changed row keeps unsaved edits from being silently thrown away
            // with the removed row.
            if (user.UserData.RowState != DataRowState.Unchanged) throw new BadLogicException("Cannot reload user that has been changed");
            
            this._ds.User.RemoveUserRow(user.UserData);
            return Load(userId);
        }

        /// <summary>
        /// Copies rows from a temporary data set into the master cache, skipping any whose key is
        /// already cached, so a row already in _ds (possibly with pending edits) always wins over
        /// the freshly fetched copy.
        /// </summary>
        private void CopyToMaster(UserDataSet copyDS)
        {
            foreach (UserDataSet.UserRow copyUserRow in copyDS.User)
            {
                if (this._ds.User.FindByID(copyUserRow.ID) == null)
                {
                    this._ds.User.ImportRow(copyUserRow);
                }
            }
            foreach (UserDataSet.iSeriesUserRow copyiSeriesUserRow in copyDS.iSeriesUser)
            {
                if (this._ds.iSeriesUser.FindByUserId(copyiSeriesUserRow.UserId) == null)
                {
                    this._ds.iSeriesUser.ImportRow(copyiSeriesUserRow);
                }
            }
            foreach (UserDataSet.SipUserRow copySipUserRow in copyDS.SipUser)
            {
                if (this._ds.SipUser.FindByUserId(copySipUserRow.UserId) == null)
                {
                    this._ds.SipUser.ImportRow(copySipUserRow);
                }
            }
            foreach (UserDataSet.iE801UserRow copyiE801UserRow in copyDS.iE801User)
            {
                // iE801 rows are keyed by user and unit number, so each of a user's two units is
                // checked on its own.
                if (this._ds.iE801User.FindByUserIDiE801UnitNumber(copyiE801UserRow.UserID, copyiE801UserRow.iE801UnitNumber) == null)
                {
                    this._ds.iE801User.ImportRow(copyiE801UserRow);
                }
            }
            foreach (UserDataSet.IntercomUserRow copyIntercomUserRow in copyDS.IntercomUser)
            {
                if (this._ds.IntercomUser.FindByUserID(copyIntercomUserRow.UserID) == null)
                {
                    this._ds.IntercomUser.ImportRow(copyIntercomUserRow);
                }
            }
            foreach (UserDataSet.SoftClientUserRow copySoftClientUserRow in copyDS.SoftClientUser)
            {
                if (this._ds.SoftClientUser.FindByUserID(copySoftClientUserRow.UserID) == null)
                {
                    this._ds.SoftClientUser.ImportRow(copySoftClientUserRow);
                }
            }
        }


        /// <summary>
        /// Wraps cached rows in a business-model User after checking they are usable: a missing or
        /// deleted user row throws RowDoesNotExistException, a missing or deleted iSeries, SIP,
        /// intercom or soft client row throws DataAccessException.
        /// </summary>
        private Velrarix.CMS.BusinessModel.User CreateUserFromUserRow(UserDataSet.UserRow userRow)
        {
            if (userRow == null)
                throw new Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException(Resources.UserDoesntExist);
            if (userRow.RowState == DataRowState.Deleted)
                throw new Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException(Resources.UserDoesntExist);

            // Check # of iSeries rows
            UserDataSet.iSeriesUserRow iSeriesUserRow = _ds.iSeriesUser.FindByUserId(userRow.ID);
            // Check # of Sip rows
            UserDataSet.SipUserRow sipUserRow = _ds.SipUser.FindByUserId(userRow.ID);
            // Check # of iE801 rows
            UserDataSet.iE801UserRow iE801UserRow1 = _ds.iE801User.FindByUserIDiE801UnitNumber(userRow.ID, 1);
            UserDataSet.iE801UserRow iE801UserRow2 = _ds.iE801User.FindByUserIDiE801UnitNumber(userRow.ID, 2);
            // Check # of intercom rows
            UserDataSet.IntercomUserRow intercomUserRow = _ds.IntercomUser.FindByUserID(userRow.ID);
            // Check # of soft client rows
            UserDataSet.SoftClientUserRow softClientUserRow = _ds.SoftClientUser.FindByUserID(userRow.ID);

            // The two iE801 rows are not checked, so a user without them is still built, with null
            // passed for those units.
            if ((iSeriesUserRow == null) || (sipUserRow == null) || (intercomUserRow == null) || (softClientUserRow == null))
                throw new DataAccessException(Resources.UserDoesntExist);
            if ((iSeriesUserRow.RowState == DataRowState.Deleted) || (sipUserRow.RowState == DataRowState.Deleted) ||
                (intercomUserRow.RowState == DataRowState.Deleted) || (softClientUserRow.RowState == DataRowState.Deleted))
                throw new DataAccessException(Resources.UserDoesntExist);

            return new Velrarix.CMS.BusinessModel.User(userRow, iSeriesUserRow, sipUserRow, iE801UserRow1, iE801UserRow2, intercomUserRow, softClientUserRow);
        }

        /// <summary>
        /// Loads every user and every detail row into the cache and builds a model object for each
        /// cached user row, users added in memory by New included.
        /// </summary>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> List()
        {
            // Use data adapters to load relevant master data tables
            _userTA.Fill(_ds.User);
            // Fills merge into the cache, so a row already there is refreshed from the database
            // copy while rows only in memory stay.
            _iSeriesUserTA.Fill(_ds.iSeriesUser);
            _sipUserTA.Fill(_ds.SipUser);
            _iE801UserTA.Fill(_ds.iE801User);
            _intercomUserTA.Fill(_ds.IntercomUser);
            _softClientUserTA.Fill(_ds.SoftClientUser);

            // Create a list to hold all users to be displayed (all must be constructed, even if deleted, so appropriate exception thrown on 
            // the construction, not the deletion)
            List<Velrarix.CMS.BusinessModel.User> userList = new List<Velrarix.CMS.BusinessModel.User>();

            // Now go though user rows and add to the control collection
            foreach (UserDataSet.UserRow row in _ds.User)
            {
                // A user deleted in the cache but not yet saved makes CreateUserFromUserRow throw,
                // which ends the whole listing with RowDoesNotExistException.
                userList.Add(CreateUserFromUserRow(row));
            }

            return userList.AsReadOnly();
        }


        /// <summary>
        /// Lists users returned by the adapters' not-seated queries, merging them into the cache
        /// first.
        /// </summary>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListUnseatedUsers()
        {
            UserDataSet tempDs = new UserDataSet();
            _userTA.FillByNotSeatedUsers(tempDs.User);
            _iSeriesUserTA.FillByNotSeatedUsers(tempDs.iSeriesUser);
            _sipUserTA.FillByNotSeatedUsers(tempDs.SipUser);
            _iE801UserTA.FillByNotSeatedUsers(tempDs.iE801User);
            _intercomUserTA.FillByNotSeatedUsers(tempDs.IntercomUser);
            _softClientUserTA.FillByNotSeatedUsers(tempDs.SoftClientUser);
            
            // After the copy, the model objects are built from the master rows, so a user already
            // cached is returned in its cached state, not as just fetched.
            CopyToMaster(tempDs);

            // Create a list to hold all users to be displayed (all must be constructed, even if deleted, so appropriate exception thrown on 
            // the construction, not the deletion)
            List<Velrarix.CMS.BusinessModel.User> userList = new List<Velrarix.CMS.BusinessModel.User>();

            // Now go though user rows and add to the control collection
            foreach (UserDataSet.UserRow row in tempDs.User)
            {
                // The temporary rows only decide which users to return; FindByID then picks the
                // cached row for each.
                userList.Add(CreateUserFromUserRow(this._ds.User.FindByID(row.ID)));
            }

            return userList.AsReadOnly();
        }

        /// <summary>
        /// Lists members of one group, using the group's membership rows to decide which cached
        /// users to return.
        /// </summary>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListByUserGroup(int groupId)
        {
            // Use data adapters to load relevant data tables, then copy into the master (only rows not already loaded)
            UserDataSet tempDs = new UserDataSet();
            _userTA.FillByGroup(tempDs.User, groupId);
            _iSeriesUserTA.FillByGroup(tempDs.iSeriesUser, groupId);
            _sipUserTA.FillByGroup(tempDs.SipUser, groupId);
            _iE801UserTA.FillByGroup(tempDs.iE801User, groupId);
            _intercomUserTA.FillByGroup(tempDs.IntercomUser, groupId);
            _softClientUserTA.FillByGroup(tempDs.SoftClientUser, groupId);
            // Membership rows are filled into the temporary set on purpose, so listing a group
            // does not add its membership rows to the cache that Update saves.
            CopyToMaster(tempDs);

            // Now load the specific info for this group
            _groupTA.FillByGroup(tempDs.GroupMembers, groupId);

            // Create a list to hold all users to be displayed (all must be constructed, even if deleted, so appropriate exception thrown on 
            // the construction, not the deletion)
            List<Velrarix.CMS.BusinessModel.User> userList = new List<Velrarix.CMS.BusinessModel.User>();

            // Now go though user rows in group and add to the control collection
            foreach (UserDataSet.GroupMembersRow row in tempDs.GroupMembers)
            {
                // A member whose user row did not come back from FillByGroup would give null here
                // and RowDoesNotExistException from the next line.
                UserDataSet.UserRow userRow = _ds.User.FindByID(row.UserID);

                userList.Add(CreateUserFromUserRow(userRow));
            }

            return userList.AsReadOnly();
        }

        /// <summary>
        /// Lists users linked to one default appearance, merging them into the cache first.
        /// </summary>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.User> ListByDefaultAppearance(int appId)
        {
            // Use data adapters to load relevant data tables, then copy into the master (only rows not already loaded)
            UserDataSet tempDs = new UserDataSet();
            _userTA.FillByDefaultAppearance(tempDs.User, appId);
            _iSeriesUserTA.FillByDefaultAppearance(tempDs.iSeriesUser, appId);
            _sipUserTA.FillByDefaultAppearance(tempDs.SipUser, appId);
            _iE801UserTA.FillByDefaultAppearance(tempDs.iE801User, appId);
            _intercomUserTA.FillByDefaultAppearance(tempDs.IntercomUser, appId);
            _softClientUserTA.FillByDefaultAppearance(tempDs.SoftClientUser, appId);
            CopyToMaster(tempDs);

            // Create a list to hold all users to be displayed (all must be constructed, even if deleted, so appropriate exception thrown on 
            // the construction, not the deletion)
            List<Velrarix.CMS.BusinessModel.User> userList = new List<Velrarix.CMS.BusinessModel.User>();

            // Now go though user rows which are associated with this appearance and add to the control collection
            foreach (UserDataSet.SipUserRow row in tempDs.SipUser)
            {
                UserDataSet.UserRow userRow = _ds.User.FindByID(row.UserId);

                userList.Add(CreateUserFromUserRow(userRow));
            }

            return userList.AsReadOnly();
        }

        #endregion

        #region User Group Related Methods

        /// <summary>
        /// Adds a membership row in memory; it is inserted when Update saves GroupMembers.
        /// </summary>
        public void AddToGroup(int userid, int groupid)
        {
            // Load info for target group first
            _groupTA.FillByGroup(_ds.GroupMembers, groupid);

            // Now create new group row entry
            UserDataSet.GroupMembersRow newRow = _ds.GroupMembers.NewGroupMembersRow();
            newRow.UserID = userid;
            newRow.GroupID = groupid;

            _ds.GroupMembers.AddGroupMembersRow(newRow);
        }

        /// <summary>
        /// Marks a membership row deleted in memory; a user who is not in the group is left alone
        /// without error.
        /// </summary>
        public void RemoveFromGroup(int userid, int groupid)
        {
            // Load info for target group first
            _groupTA.FillByGroup(_ds.GroupMembers, groupid);

            UserDataSet.GroupMembersRow targetRow = _ds.GroupMembers.FindByGroupIDUserID(groupid, userid);

            if (targetRow != null)
            {
                targetRow.Delete();
            }
        }
        #endregion

        /// <summary>
        /// Marks only the User row deleted in memory; the row is removed from the database by the
        /// _userTA.Update call in Update, and a user that does not exist is ignored.
        /// </summary>
        public void Delete(int userId)
        {
            _userTA.FillByUser(_ds.User, userId);
            UserDataSet.UserRow row = _ds.User.FindByID(userId);
            if (row != null)
            {
                row.Delete();
            }
        }
        #region Publc Special User Loading Methods

        /// <summary>
        /// Finds the user on a device: FillByDevice returns the user ID through a by-reference
        /// parameter, and the detail rows are then fetched for that ID and merged into the cache.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User LoadUserByDeviceID(int deviceId)
        {
            // Starts as -1 and is overwritten by the adapter; a null coming back means no user is
            // linked to the device, and the method returns null.
            int? userId = -1;

            UserDataSet tempDs = new UserDataSet();
            _userTA.FillByDevice(tempDs.User, deviceId, ref userId);

            if (userId != null)
            {
                _iSeriesUserTA.FillByUser(tempDs.iSeriesUser, userId);
                _sipUserTA.FillByUser(tempDs.SipUser, userId);
                _iE801UserTA.FillByUser(tempDs.iE801User, userId);
                _intercomUserTA.FillByUser(tempDs.IntercomUser, userId);
                _softClientUserTA.FillByUser(tempDs.SoftClientUser, userId);

                // The User row filled by FillByDevice is in tempDs too, so it is merged along with
                // the detail rows.
                CopyToMaster(tempDs);

                UserDataSet.UserRow userRow = _ds.User.FindByID((int)userId);

                if (userRow != null)
                {
                    return CreateUserFromUserRow(userRow);
                }
            }

            return null;
        }

        /// <summary>
        /// Finds a user by logon name, returning null when nothing matches; an empty name returns
        /// null before any query is made.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User LoadUserByLogonName(string logonName)
        {
            if (logonName.Length == 0)
            {
                return null;
            }

            // Use the adapter assigned to the master user datatable to get the user by logon name (careful to omit others)
            UserDataSet.UserDataTable userData = _userTA.GetDataByLogonName(logonName);
            if (userData.Rows.Count > 0)
            {
                // Only the first matching row is used.
                UserDataSet.UserRow row = (UserDataSet.UserRow)userData.Rows[0];

                // When the user is already cached, the fetched row is discarded and the cached
                // one, with any pending edits, is returned.
                if (_ds.User.FindByID(row.ID) == null)
                {
                    // Detail rows are filled straight into the master tables here, without the
                    // temporary set that other loaders use.
                    _ds.User.ImportRow(row);
                    _iSeriesUserTA.FillByUser(_ds.iSeriesUser, row.ID);
                    _sipUserTA.FillByUser(_ds.SipUser, row.ID);
                    _iE801UserTA.FillByUser(_ds.iE801User, row.ID);
                    _intercomUserTA.FillByUser(_ds.IntercomUser, row.ID);
                    _softClientUserTA.FillByUser(_ds.SoftClientUser, row.ID);
                    row = _ds.User.FindByID(row.ID);
                }
                row = _ds.User.FindByID(row.ID);
                return CreateUserFromUserRow(row);
            }

            return null;
        }

        /// <summary>
        /// Same pattern as LoadUserByLogonName, keyed on the intercom logon ID; an empty ID returns
        /// null without a query.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User LoadUserByIntercomLogon(string intercomLogonId)
        {
            if (intercomLogonId.Length == 0)
            {
                return null;
            }

            // Use the adapter assigned to the master user datatable to get the user by intercom logon (careful to omit others)
            UserDataSet.UserDataTable userData = _userTA.GetDataByIntercomLogon(intercomLogonId);
            if (userData.Rows.Count > 0)
            {
                UserDataSet.UserRow row = (UserDataSet.UserRow)userData.Rows[0];

                if (_ds.User.FindByID(row.ID) == null)
                {
                    _ds.User.ImportRow(row);
                    _iSeriesUserTA.FillByUser(_ds.iSeriesUser, row.ID);
                    _sipUserTA.FillByUser(_ds.SipUser, row.ID);
                    _iE801UserTA.FillByUser(_ds.iE801User, row.ID);
                    _intercomUserTA.FillByUser(_ds.IntercomUser, row.ID);
                    _softClientUserTA.FillByUser(_ds.SoftClientUser, row.ID);
                    row = _ds.User.FindByID(row.ID);
                }
                row = _ds.User.FindByID(row.ID);

                return CreateUserFromUserRow(row);
            }

            return null;
        }

        /// <summary>
        /// Same pattern as LoadUserByLogonName, keyed on the iSeries logon ID, and returns null
        /// when IsNullOrEmpty reports the ID as null or empty.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User LoadUserByIseriesLogonId(string logonId)
        {
            if (logonId.IsNullOrEmpty())
            {
                return null;
            }

            // Use the adapter assigned to the master user datatable to get the user by logon id (careful to omit others)
            UserDataSet.UserDataTable userData = _userTA.GetDataByiSeriesLogonId(logonId);
            if (userData.Rows.Count > 0)
            {
                UserDataSet.UserRow row = (UserDataSet.UserRow)userData.Rows[0];

                if (_ds.User.FindByID(row.ID) == null)
                {
                    _ds.User.ImportRow(row);
                    _iSeriesUserTA.FillByUser(_ds.iSeriesUser, row.ID);
                    _sipUserTA.FillByUser(_ds.SipUser, row.ID);
                    _iE801UserTA.FillByUser(_ds.iE801User, row.ID);
                    _intercomUserTA.FillByUser(_ds.IntercomUser, row.ID);
                    _softClientUserTA.FillByUser(_ds.SoftClientUser, row.ID);
                    row = _ds.User.FindByID(row.ID);
                }
                row = _ds.User.FindByID(row.ID);

                return CreateUserFromUserRow(row);
            }

            return null;
        }

        #endregion

        // To allow UserVoiceServicePermission codes that have been added and subsequently unadded a chance to forget themselves
        private void TidyUp()
        {
            // Rows are collected first because Delete on a row in the Added state removes it from
            // the table outright, which would change the collection while the first loop is
            // enumerating it.
            List<UserDataSet.UserVoiceServicePermissionRow> adds = new List<UserDataSet.UserVoiceServicePermissionRow>();

            foreach (UserDataSet.UserVoiceServicePermissionRow uvspRow in this._ds.UserVoiceServicePermission)
            {
                if (uvspRow.Permission == int.MaxValue)
                {
                    adds.Add(uvspRow);
                }
            }

            foreach (UserDataSet.UserVoiceServicePermissionRow uvspRow in adds)
            {
                uvspRow.Delete();
            }
        }

        #region Handle SqlException Public Method
        // Much of this logic has been moved into the bespoke exceptions, but some of the more complex logic has been left
        // as there was little to gain from moving it
        private void HandleSqlException(SqlException ex)
        {
            // SQL Server uses 547 for foreign key and check constraint conflicts, 2627 for primary
            // key or unique constraint violations, 2601 for duplicate keys in a unique index, and
            // 50000 for RAISERROR calls that give a message instead of an error number.
            switch (ex.Number)
            {
                #region Foreign Key Violations Codes
                // Code for checking the targetted record exists (because of a FK)
                case 547:   // This is the number for foreign key violations.
                    // The duplicate dial number check arrives as a 547, like the foreign key
                    // cases, which is why it sits in this branch.
                    if (ex.Message.Contains("CK_IntercomUser_CheckForDuplicateDialNumber"))
                    {
                        throw new DuplicateDialNumberException(ex);
                    }

                    // Check FK_IntercomUser_VoiceService
                    if (ex.Message.Contains("FK_IntercomUser_VoiceService"))
                    {
                        throw new RowDoesNotExistException(Resources.HootChannelVoiceServiceDoesntExist);
                    }

                    if (ex.Message.Contains("FK_UserDefaults_Privileges"))
                    {
                        throw new RowDoesNotExistException(Resources.PrivilegesDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_Preferences"))
                    {
                        throw new RowDoesNotExistException(Resources.PreferencesDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_Voicemail"))
                    {
                        throw new RowDoesNotExistException(Resources.VoicemailDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_SpeakerPageNaming"))
                    {
                        throw new RowDoesNotExistException(Resources.SpeakerPageNamingDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_UserRecording_ITurretRecordingID") || ex.Message.Contains("FK_SipUser_UserRecording_ITurretRecordingID") ||
                        ex.Message.Contains("FK_UserDefaults_UserRecording_AriaRecordingID") || ex.Message.Contains("FK_SipUser_UserRecording_AriaRecordingID") ||
                        ex.Message.Contains("FK_UserDefaults_UserRecording_AyreRecordingID") || ex.Message.Contains("FK_SipUser_UserRecording_AyreRecordingID"))
                    {
                        throw new RowDoesNotExistException(Resources.TurretRecordingDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_UserRecording_ID712RecordingID") || ex.Message.Contains("FK_IntercomUser_UserRecording_ID712RecordingID"))
                    {
                        throw new RowDoesNotExistException(Resources.ID712RecordingDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_UserRecording_SE708RecordingID") || ex.Message.Contains("FK_IntercomUser_UserRecording_SE708RecordingID"))
                    {
                        throw new RowDoesNotExistException(Resources.SE708RecordingDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_UserDefaults_UserRecording_ID704RecordingID") || ex.Message.Contains("FK_IntercomUser_UserRecording_ID704RecordingID"))
                    {
                        throw new RowDoesNotExistException(Resources.ID704RecordingDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_User_Privileges"))
                    {
                        throw new RowDoesNotExistException(Resources.PrivilegesDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_User_Preferences"))
                    {
                        throw new RowDoesNotExistException(Resources.PreferencesDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_User_Voicemail"))
                    {
                        throw new RowDoesNotExistException(Resources.VoicemailDoesntExist);
                    }
                    else if (ex.Message.Contains("FK_User_SpeakerPageNaming"))
                    {
                        throw new RowDoesNotExistException(Resources.SpeakerPageNamingDoesntExist);
                    }
                    else if (ex.Message.Contains("CK_UserDeviceSeatMap_CheckHasDevice"))
                    {
                        throw new BadLogicException("UserDeviceSeatMap must have either a DeskstationDeviceID or a ThinClientDeviceID");
                    }
                    break;
                #endregion

                #region Duplicate Checks
                // Constraint names are matched as substrings, so each test must be specific enough
                // not to match another constraint's name.
                case 2627:
                    if (ex.Message.IndexOf("UQ_User_LogonId") != -1)
                        throw new InvalidLogOnIdException(Resources.LoginIdDup, ex);
                    else if (ex.Message.IndexOf("UQ_LogonId") != -1)
                        throw new InvalidLogOnIdException(Resources.LoginIdDup, ex);
                    else if (ex.Message.IndexOf("UQ_LogonName") != -1)
                        throw new InvalidLogonNameException(Resources.LogonNameDup, ex);
                    else if (ex.Message.Contains("UQ_IntercomUser_LogonId"))
                    {
                        throw new DuplicateIntercomLogonIdException(ex);
                    }
                    else if (ex.Message.Contains("UQ_CiscoDeviceNamePrefix"))
                    {
                        throw new DuplicateCiscoDeviceNamePrefixException(ex);
                    }
                    // Check PK_SpeedDial
                    else if (ex.Message.Contains("PK_SpeedDial"))
                    {
                        throw new SpeedDialAlreadyExistsException(ex);
                    }
                    // just fall out if the unique constraint isn't on the userID.
                    // Id generally would cause an exception itself..
                    break;
                // Only the desk station index has a special case; any other 2601 goes to the
                // generic helper.
                case 2601:
                    if (ex.Message.Contains("IDX_UserDeviceSeatMap_DeskStationDeviceID"))
                    {
                        throw new DeviceAlreadySeatedOnException();
                    }
                    break;
                #endregion

                #region SP Checks
                // SP RAISE ERROR
                case 50000:
                    // Stored procedures raise their errors as plain code words;
                    // SB534NIntegrationException keeps the message text pulled out by
                    // ExceptionHelper.ExtractErrorMessage, the others carry no text.
                    if (ex.Message.Contains("SB534NDatabaseDoesNotExist") || ex.Message.Contains("InsufficientAccessToSB534NDatabase"))
                        throw new SB534NIntegrationException(ExceptionHelper.ExtractErrorMessage(ex.Message));
                    else if (ex.Message.Contains("SB534NUserDoesNotExist"))
                        throw new SeatingSB534NUserDoesNotExistAccessException();
                    else if (ex.Message.Contains("SB534NSiteDoesNotExist"))
                        throw new SeatingSB534NSiteDoesNotExistAccessException();
                    else if (ex.Message.Contains("SB534NIntegrationError"))
                    {
                        // An integration error that names neither StartBatch nor EndBatch falls
                        // through to the generic helper.
                        if (ex.Message.Contains("StartBatch"))
                        {
                            throw new SeatingSB534NFailedToCreateStartBatchException();
                        }
                        if (ex.Message.Contains("EndBatch"))
                        {
                            throw new SeatingSB534NFailedToCreateEndBatchException();
                        }
                    }
                    else if (ex.Message.Contains("FailedToInsertSpeedDial"))
                    {
                        throw new SpeedDialFailedToInsertException(ex);
                    }
                    break;
                #endregion
            }

            // If failed to find special case, then re-throw ex
            SqlExceptionHelper.HandleSqlException(ex);
        }
        #endregion

        #region Special Case Methods

        /// <summary>
        /// Returns the IDs of seated users whose recording mode is AlwaysRecord under a device
        /// recording policy; the query runs at once, while the filter and projection run lazily
        /// when the result is enumerated.
        /// </summary>
        public IEnumerable<int> ListAlwaysRecordSeatedUsersIdByDeviceRecordingPolicy(int recordingId)
        {
            return _userTA.GetUserListBySeatedAndDeviceRecordingPolicy(recordingId).AsEnumerable().Where(m=> m.RecordingMode == (int)BusinessModel.RecordingMode.AlwaysRecord).Select(x => x.ID);
        }

        /// <summary>
        /// Same as the device-policy version, keyed on the user recording policy instead.
        /// </summary>
        public IEnumerable<int> ListAlwaysRecordSeatedUsersIdByUserRecordingPolicy(int recordingId)
        {
            return _userTA.GetUserListBySeatedAndUserRecordingPolicy(recordingId).AsEnumerable().Where(m => m.RecordingMode == (int)BusinessModel.RecordingMode.AlwaysRecord).Select(x => x.ID);
        }

        /// <summary>
        /// Counts, in the stored procedure, which of the given user IDs are seated and always
        /// recorded; the IDs travel as one table-valued parameter, and the call runs on the
        /// connection and transaction given, not the adapters'.
        /// </summary>
        public int CountAlwaysRecordSeatedUsersByUserList(SqlConnection connection, SqlTransaction transaction, IEnumerable<int> userIds)
        {
            return (int)CMSBusiness.Sql.SqlHelper.GetValueFromQueryProcedure(connection, "UserCountAlwaysRecordSeatedUsersByUserList",
                new[]
                {
                    SqlHelperBase.CreateIntegerListTableValuedSqlParameter("@UserIds", userIds)
                },
                transaction);
        }

        /// <summary>
        /// Returns the seated user count from the adapter's scalar query; userId is passed through
        /// as given, null included.
        /// </summary>
        public int TotalSeatedUserCount(int? userId)
        {
            return (int) _userTA.GetSeatedUserCount(userId);
        }

        /// <summary>
        /// Asks the UsersToUnseatList procedure for up to the requested number of seated users to
        /// release and returns them as (user, device) pairs.
        /// </summary>
        public List<(int userId, int deviceId)> GetUsersToUnseat(SqlConnection connection, int numberOfUsersToUnseat)
        {
            DataTable usersToUnseatData = CMSBusiness.Sql.SqlHelper.ExecuteQueryProcedure(connection, "UsersToUnseatList",
                new[]
                {
                    new SqlParameter("@NumberOfUsersToUnseat", numberOfUsersToUnseat),
                });

            List<(int userId, int deviceId)> valueToReturn = new List<(int userId, int deviceId)>();

            foreach (DataRow row in usersToUnseatData.Rows)
            {
                // Columns are read by position: column 0 is the user ID, column 1 the device ID,
                // and both must be non-null integers or the casts throw.
                valueToReturn.Add(((int)row[0], (int)row[1]));
            }

            return valueToReturn;
        }

        #endregion

        #region Overridden Methods
        /// <summary>
        /// Writes every pending change in the cache in the given transaction; the order keeps
        /// parent and child rows consistent, and the two catch blocks turn SQL and concurrency
        /// failures into domain exceptions.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                // Taking into account the master/detail relationships, it is necessary to delete/add in reverse order
                AddToTransaction(transaction);

                // Delete...
                _softClientUserTA.Update(_ds.SoftClientUser.Select(null, null, DataViewRowState.Deleted));
                _intercomUserTA.Update(_ds.IntercomUser.Select(null, null, DataViewRowState.Deleted));
                _iE801UserTA.Update(_ds.iE801User.Select(null, null, DataViewRowState.Deleted));
                _sipUserTA.Update(_ds.SipUser.Select(null, null, DataViewRowState.Deleted));
                _iSeriesUserTA.Update(_ds.iSeriesUser.Select(null, null, DataViewRowState.Deleted));
                // The User table is written whole here, adds, edits and deletes together, so new
                // users exist before their detail rows are inserted below.
                _userTA.Update(_ds.User);

                // Add...
                _iSeriesUserTA.Update(_ds.iSeriesUser.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _sipUserTA.Update(_ds.SipUser.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _iE801UserTA.Update(_ds.iE801User.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _intercomUserTA.Update(_ds.IntercomUser.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _softClientUserTA.Update(_ds.SoftClientUser.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));

                // Update group details
                _groupTA.Update(_ds.GroupMembers);

                // UPDATE USER CHANNEL, SPEED DIALS, PRIVATE DIRECTORY AND VS SETTINGS
                UpdateUserChannelTable();
                _speedDialTA.Update(_ds.SpeedDial);
                _privateDirectoryTA.Update(_ds.PrivateDirectory);
                _voiceServiceSettingsTA.Update(_ds.UserVoiceService);

                // Update user defaults
                _userDefaultsTA.Update(_ds.UserDefaults);
                _callRegisterTA.Update(_ds.CallRegister);
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }
            catch (DBConcurrencyException ex)
            {
                // Raised when a row's update or delete affects no database rows, for example
                // because the row was changed or removed after it was read.
                SqlExceptionHelper.HandleConcurrencyException(ex);
            }
        }

        /// <summary>
        /// Saves the UserChannel table in two passes split on whether VoiceServiceID is null.
        /// </summary>
        private void UpdateUserChannelTable()
        {
            // Update null VoiceServiceIds first to avoid non-unique index failure
            _channelsTA.Update(_ds.UserChannel.Select(_ds.UserChannel.VoiceServiceIDColumn.ColumnName + " IS NULL"));
            _channelsTA.Update(_ds.UserChannel.Select(_ds.UserChannel.VoiceServiceIDColumn.ColumnName + " IS NOT NULL"));
        }

        /// <summary>
        /// Runs before the transaction opens; its only job here is to clear withdrawn permission
        /// rows via TidyUp.
        /// </summary>
        public override void UpdatePreTransaction()
        {
            TidyUp();
        }

        /// <summary>
        /// Points every adapter, including those Update does not use, at the same transaction, so
        /// direct adapter calls made afterwards run in it too.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            _userTA.Transaction = transaction;
            _iSeriesUserTA.Transaction = transaction;
            _sipUserTA.Transaction = transaction;
            _iE801UserTA.Transaction = transaction;
            _intercomUserTA.Transaction = transaction;
            _softClientUserTA.Transaction = transaction;
            _groupTA.Transaction = transaction;
            _channelsTA.Transaction = transaction;
            _speedDialTA.Transaction = transaction;
            _privateDirectoryTA.Transaction = transaction;
            _voiceServiceSettingsTA.Transaction = transaction;
            _userDefaultsTA.Transaction = transaction;
            _queryRecordTA.Transaction = transaction;
            _callRegisterTA.Transaction = transaction;
        }
        #endregion

        #region UserTemplate methods

        /// <summary>
        /// Runs the UserTemplateCopyUserTemplate procedure and loads the user it returns into the
        /// cache; returns null when the procedure returns no rows.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User CopyUserTemplate(ConnectionHelper connectionHelper, int userTemplateId, int userTemplateTimeout)
        {
            try
            {
                UserDataSet.UserDataTable tmpUserD = new UserDataSet.UserDataTable();
                // The procedure's result is merged into a standalone UserDataTable only to read
                // the new ID; no transaction is passed, and the full user is then loaded by ID.
                tmpUserD.Merge(CMSBusiness.Sql.SqlHelper.ExecuteQueryProcedure(connectionHelper.Connection, "UserTemplateCopyUserTemplate",
                    new[]
                    {
                        new SqlParameter("@UserTemplateId", userTemplateId)
                    }, 
                    null,                 
                    userTemplateTimeout));
                if (tmpUserD.Rows.Count > 0)
                {
                    UserDataSet.UserRow row = (UserDataSet.UserRow)tmpUserD.Rows[0];
                    return Load(row.ID);
                }
            }
            catch (SqlException ex)
            {
                // Template-specific codes are checked before the generic mapping so a vanished
                // template or user becomes RowDoesNotExistException; if HandleSqlException returns
                // instead of throwing, the method returns null.
                CheckUserTemplateConcurrencyError(ex);
                HandleSqlException(ex);
            }
            return null;
        }

        /// <summary>
        /// Creates numberOfUsersToCreate users from a template in batches inside its own
        /// transaction and returns the new user IDs; any failure rolls back every batch, so either
        /// all users are created or none.
        /// </summary>
        public IEnumerable<int> CreateUsersFromUserTemplate(ConnectionHelper connectionHelper, int userTemplateId, int numberOfUsersToCreate
            , string nameOfCreatedUsers, bool generateITurretLogon, byte[] defaultLogonPassword, bool generateISeriesLogon, string defaultLogonPin
            , bool generateIntercomLogon, byte[] defaultIntercomLogonPin, int userTemplateTimeout)
        {
            // The valueToReturn List collects all the UserIDs of the created users
            List<int> valueToReturn = new List<int>(numberOfUsersToCreate);

            try
            {
                int remainingUsersToCreate = numberOfUsersToCreate;

                // The transaction is started here and also set on _userTA, so this method must not
                // run while connectionHelper already holds an open transaction.
                connectionHelper.BeginTransaction();
                _userTA.Transaction = connectionHelper.Transaction;
                
                // For 45 users the loop runs three times, creating 20, 20 and then 5, and appends
                // each batch's IDs in turn.
                while (remainingUsersToCreate > 0)
                {
                    // The total remainingUsersToCreate is divided into smaller chunks: 20, 20, .., remainder 

                    int usersToCreateThisTime = GetNumberOfUsersToCreateThisTime(remainingUsersToCreate);

                    DataTable tempUserData = UserTemplateCreateUsersFromUserTemplate(connectionHelper, userTemplateId, nameOfCreatedUsers,
                                                                                generateITurretLogon, defaultLogonPassword,
                                                                                generateISeriesLogon, defaultLogonPin,
                                                                                generateIntercomLogon, defaultIntercomLogonPin,
                                                                                userTemplateTimeout, valueToReturn, usersToCreateThisTime);

                    valueToReturn.AddRange(SqlHelperBase.GetIntegerListFromDataTable(tempUserData));

                    remainingUsersToCreate -= usersToCreateThisTime;
                }

                connectionHelper.Commit();
            }

            catch (SqlException ex)
            {
                // Rollback comes first so the mapped exceptions below are thrown with the
                // transaction already undone.
                connectionHelper.Rollback();

                CheckUserTemplateConcurrencyError(ex);
                // Logon generation failures get their own exception before the general mapping.
                if (IsFailedToGenerateLogonDetailsException(ex))
                {
                    throw new FailedToGenerateLogonDetailsException();
                }

                HandleSqlException(ex);
            }
            catch
            {
                connectionHelper.Rollback();
                throw;
            }

            // Return the list of userIDs from the newly created users
            return valueToReturn;
        }

        /// <summary>
        /// Creates one user from a template in the caller's transaction, without generating logons,
        /// and returns its ID; the caller owns commit and rollback.
        /// </summary>
        public int CreateUserFromUserTemplate(ConnectionHelper connectionHelper, int userTemplateId, string name, int userTemplateTimeout)
        {
            // The valueToReturn List collects the UserID of the created user
            List<int> valueToReturn = new List<int>(1);

            try
            {
                _userTA.Transaction = connectionHelper.Transaction;

                DataTable tempUserData = UserTemplateCreateUsersFromUserTemplate(connectionHelper, userTemplateId, name,
                                                                                 false, null,
                                                                                 false, null,
                                                                                 false, null,
                                                                                 userTemplateTimeout, valueToReturn, 1);

                valueToReturn.AddRange(SqlHelperBase.GetIntegerListFromDataTable(tempUserData));
            }

            catch (SqlException ex)
            {
                CheckUserTemplateConcurrencyError(ex);
                if (IsFailedToGenerateLogonDetailsException(ex))
                {
                    throw new FailedToGenerateLogonDetailsException();
                }

                HandleSqlException(ex);
            }

            // Return the List of userIDs from the newly created user
            return valueToReturn.First();
        }

        /// <summary>
        /// Runs one batch of UserTemplateCreateUsersFromUserTemplate in connectionHelper's
        /// transaction and returns the procedure's result table, whose integer column lists the new
        /// user IDs.
        /// </summary>
        private static DataTable UserTemplateCreateUsersFromUserTemplate(ConnectionHelper connectionHelper, int userTemplateId, string nameOfCreatedUsers, bool generateITurretLogon, byte[] defaultLogonPassword, bool generateISeriesLogon, string defaultLogonPin, bool generateIntercomLogon, byte[] defaultIntercomLogonPin, int userTemplateTimeout, List<int> valueToReturn, int usersToCreateThisTime)
        {
            // Fixed sizes bound the values: names up to 50 characters, passwords and intercom PINs
            // up to 16 bytes, the logon PIN exactly 4 characters; null values are passed through
            // SqlHelper.GetValueOrDBNull.
            List<SqlParameter> paramList = new List<SqlParameter>
            {
                new SqlParameter("@UserTemplateId", userTemplateId),
                new SqlParameter("@numberOfUsersToCreate", usersToCreateThisTime),
                new SqlParameter("@nameOfCreatedUsers", System.Data.SqlDbType.NVarChar, 50) { Value = SqlHelper.GetValueOrDBNull(nameOfCreatedUsers) },
                new SqlParameter("@generateIturretLogon", generateITurretLogon),
                new SqlParameter("@defaultLogonPassword", System.Data.SqlDbType.VarBinary, 16) { Value = SqlHelper.GetValueOrDBNull(defaultLogonPassword) },
                new SqlParameter("@generateISeriesLogon", generateISeriesLogon),
                new SqlParameter("@defaultLogonPin", System.Data.SqlDbType.Char, 4) { Value = SqlHelper.GetValueOrDBNull(defaultLogonPin) },
                new SqlParameter("@generateIntercomLogon", generateIntercomLogon),
                new SqlParameter("@defaultIntercomLogonPin", System.Data.SqlDbType.VarBinary, 16) { Value = SqlHelper.GetValueOrDBNull(defaultIntercomLogonPin) },
            };

            // A transaction that is not a SqlTransaction becomes null through the as cast, and the
            // procedure then runs outside it.
            return (Velrarix.CMS.CMSBusiness.Sql.SqlHelper.ExecuteQueryProcedure(connectionHelper.Connection, "UserTemplateCreateUsersFromUserTemplate", paramList.ToArray(), connectionHelper.Transaction as SqlTransaction, userTemplateTimeout));
        }

        /// <summary>
        /// Applies a template to an existing user by stored procedure in the caller's transaction;
        /// nothing in the cache is updated.
        /// </summary>
        public void ApplyUserTemplateToUser(ConnectionHelper connectionHelper, int userTemplateId, int userId, int userTemplateTimeout)
        {
            try
            {
                CMSBusiness.Sql.SqlHelper.ExecuteQueryProcedure(connectionHelper.Connection, "UserTemplateApplyUserTemplateToUser", new[]
                {
                    new SqlParameter("@UserTemplateId", userTemplateId),
                    new SqlParameter("@UserId", userId),
                },
                connectionHelper.Transaction as SqlTransaction,
                userTemplateTimeout);
            }
            catch (SqlException ex)
            {
                CheckUserTemplateConcurrencyError(ex);
                if (IsFailedToApplyTemplateToUserException(ex))
                {
                    // The user is loaded only to name it in the exception; if that user no longer
                    // exists, Load throws RowDoesNotExistException instead.
                    throw new FailedToApplyTemplateToUserException(this.Load(userId).Name);
                }

                HandleSqlException(ex);
            }
        }

        /// <summary>
        /// Builds a new template from a user through UserTemplateCreateUserTemplateFromUser and
        /// loads the user row the procedure returns; returns null when it returns no rows.
        /// </summary>
        public Velrarix.CMS.BusinessModel.User CreateUserTemplateFromUser(ConnectionHelper connectionHelper, int userId, string templateName, int userTemplateTimeout)
        {
            try
            {
                UserDataSet.UserDataTable tmpUserD = new UserDataSet.UserDataTable();
                tmpUserD.Merge(CMSBusiness.Sql.SqlHelper.ExecuteQueryProcedure(connectionHelper.Connection, "UserTemplateCreateUserTemplateFromUser",
                    new[]
                    {
                        new SqlParameter("@UserId", userId),
                        new SqlParameter("@TemplateName", templateName)
                    },
                    null,
                    userTemplateTimeout));
                if (tmpUserD.Rows.Count > 0)
                {
                    UserDataSet.UserRow row = (UserDataSet.UserRow)tmpUserD.Rows[0];
                    return Load(row.ID);
                }
            }
            catch (SqlException ex)
            {
                CheckUserTemplateConcurrencyError(ex);
                HandleSqlException(ex);
            }
            return null;
        }

        /// <summary>
        /// Caps a batch at 20: for 45 remaining it gives 20, for 5 remaining it gives 5.
        /// </summary>
        private static int GetNumberOfUsersToCreateThisTime(int remainingUsersToCreate)
        {
            const int maxNumberOfUsersToCreate = 20;
            return (remainingUsersToCreate > maxNumberOfUsersToCreate) ? maxNumberOfUsersToCreate : remainingUsersToCreate;
        }

        /// <summary>
        /// True only for a RAISERROR whose message, split on whitespace, holds nothing but the
        /// three logon generation codes; for example "FailedToGenerateLogonID
        /// FailedToGenerateLogonName" is true, while any other word in the message makes it false.
        /// </summary>
        private static bool IsFailedToGenerateLogonDetailsException(SqlException ex)
        {
            bool valueToReturn = false;
            if (RaiserrorError(ex))
            {
                valueToReturn = true;
                foreach (string s in ex.Message.Split())
                {
                    if (s != string.Empty && s != "FailedToGenerateLogonID" && s != "FailedToGenerateLogonName" && s != "FailedToGenerateIntercomDetails")
                    {
                        valueToReturn = false;
                    }
                }
            }

            return valueToReturn;
        }

        /// <summary>
        /// Matches the RAISERROR message exactly, so extra text around the code makes it false.
        /// </summary>
        private static bool IsFailedToApplyTemplateToUserException(SqlException ex)
        {
            bool valueToReturn = false;
            if (RaiserrorError(ex))
            {
                if (ex.Message == "FailedToApplyTemplateToUser")
                {
                    valueToReturn = true;
                }
            }

            return valueToReturn;
        }

        /// <summary>
        /// Throws RowDoesNotExistException when a template procedure reports that its user or
        /// template is gone, and otherwise returns so the caller can go on mapping the error.
        /// </summary>
        private static void CheckUserTemplateConcurrencyError(SqlException ex)
        {
            // Check if record has been removed by another CMS instance
            if (RaiserrorError(ex))
            {
                if (ex.Message == "UserTemplateInvalidUser" || ex.Message == "UserTemplateInvalidUserTemplate")
                {
                    throw new RowDoesNotExistException(Resources.UserDoesntExist);
                }

            }

            return;
        }

        /// <summary>
        /// Error number 50000 is what SQL Server gives RAISERROR calls that pass a message string.
        /// </summary>
        private static bool RaiserrorError(SqlException ex)
        {
            return ex.Number == 50000;
        }
        #endregion

        #region PrivateDirectory Public Methods
        /// <summary>
        /// Passes the builder's text to the adapter's StorePrivateDirectory call, which runs at
        /// once rather than waiting for Update.
        /// </summary>
        public void StorePrivateDirectory(int userId, StringBuilder xmlBuilder)
        {
            _userTA.StorePrivateDirectory(userId, xmlBuilder.ToString());
        }

        /// <summary>
        /// Same as StorePrivateDirectory, through the adapter's users variant.
        /// </summary>
        public void StorePrivateDirectoryUsers(int userId, StringBuilder xmlBuilder)
        {
            _userTA.StorePrivateDirectoryUsers(userId, xmlBuilder.ToString());
        }

        /// <summary>
        /// Marks as deleted, in memory, every private directory row for this user and target voice
        /// service, and returns how many were marked; the database rows go at Update.
        /// </summary>
        public int DeletePrivateDirectoryByUserAndTargetVoiceService(int userId, int targetVoiceServiceId)
        {
            int valueToReturn = 0;

            _privateDirectoryTA.FillByUserAndTargetVoiceService(_ds.PrivateDirectory, userId, targetVoiceServiceId);

            // Need to invoke through the table because deletion of contact causes a cascade deletion of membership rows
            foreach (UserDataSet.PrivateDirectoryRow privDirDataRow in this._ds.PrivateDirectory)
            {
                // The table also holds rows from earlier fills for other users and services, so
                // each row is matched on both keys and rows already deleted are skipped.
                if ((privDirDataRow.RowState != DataRowState.Deleted) && (privDirDataRow.UserID == userId) && (privDirDataRow.TargetVoiceServiceID == targetVoiceServiceId))
                {
                    privDirDataRow.Delete();
                    valueToReturn++;
                }
            }

            return valueToReturn;
        }
        #endregion

        #region SpeedDial Public Methods
        /// <summary>
        /// Wraps a speed dial row, throwing RowDoesNotExistException when the row is missing or
        /// already deleted.
        /// </summary>
        private Velrarix.CMS.BusinessModel.SpeedDial CreateSpeedDialFromSpeedDialRow(UserDataSet.SpeedDialRow sdRow)
        {
            if (sdRow == null)
                throw new RowDoesNotExistException(Resources.SpeedDialDoesntExist);
            if (sdRow.RowState == DataRowState.Deleted)
                throw new RowDoesNotExistException(Resources.SpeedDialDoesntExist);

            return new Velrarix.CMS.BusinessModel.SpeedDial(sdRow);
        }

        /// <summary>
        /// Returns a cached speed dial, querying only when the user and key index pair is not
        /// cached yet.
        /// </summary>
        internal Velrarix.CMS.BusinessModel.SpeedDial LoadSpeedDial(int userId, int keyIndex)
        {
            if (_ds.SpeedDial.FindByUserIDKeyIndex(userId, keyIndex) == null)
            {
                _speedDialTA.FillByUserAndKeyIndex(_ds.SpeedDial, userId, keyIndex);
            }

            return CreateSpeedDialFromSpeedDialRow(_ds.SpeedDial.FindByUserIDKeyIndex(userId, keyIndex));
        }

        /// <summary>
        /// Fills this user's speed dials for one target voice service and returns every live cached
        /// row matching both keys, rows added in memory and not yet saved included.
        /// </summary>
        public IEnumerable<Velrarix.CMS.BusinessModel.SpeedDial> ListSpeedDialsByUserAndTargetVoiceService(int userId, int targetVoiceServiceId)
        {
            List<Velrarix.CMS.BusinessModel.SpeedDial> valueToReturn = new List<Velrarix.CMS.BusinessModel.SpeedDial>();

            _speedDialTA.FillByUserAndTargetVoiceService(_ds.SpeedDial, userId, targetVoiceServiceId);

            foreach (UserDataSet.SpeedDialRow row in _ds.SpeedDial)
            {
                if ((row.RowState != DataRowState.Deleted) && (row.UserID == userId) && (row.TargetVoiceServiceID == targetVoiceServiceId))
                {
                    valueToReturn.Add(CreateSpeedDialFromSpeedDialRow(row));
                }
            }

            return valueToReturn;
        }

        /// <summary>
        /// Runs a fresh query on each call and maps each row's ID and Name to a DatabaseRecord;
        /// nothing is cached.
        /// </summary>
        internal IEnumerable<IDatabaseRecord> ListAvailableSpeedDialUsers()
        {
            List<IDatabaseRecord> valueToReturn = new List<IDatabaseRecord>();

            UserDataSet.QueryRecordDataTable records = _queryRecordTA.GetAvailableSpeedDialUsers();
            foreach (UserDataSet.QueryRecordRow record in records)
            {
                valueToReturn.Add(new DatabaseRecord(record.ID, record.Name));
            }

            return valueToReturn;
        }

        /// <summary>
        /// Same as ListAvailableSpeedDialUsers for the group calls open to the given user.
        /// </summary>
        internal IEnumerable<IDatabaseRecord> ListAvailableSpeedDialGroupCalls(int userId)
        {
            List<IDatabaseRecord> valueToReturn = new List<IDatabaseRecord>();

            UserDataSet.QueryRecordDataTable records = _queryRecordTA.GetAvailableSpeedDialGroupCalls(userId);
            foreach (UserDataSet.QueryRecordRow record in records)
            {
                valueToReturn.Add(new DatabaseRecord(record.ID, record.Name));
            }

            return valueToReturn;
        }

        /// <summary>
        /// Adds a speed dial that targets a user; the voice service target is set to null so a row
        /// has only one target.
        /// </summary>
        internal Velrarix.CMS.BusinessModel.SpeedDial NewSpeedDialUser(int userId, int keyIndex, int targetUserId)
        {
            UserDataSet.SpeedDialRow newRow = _ds.SpeedDial.NewSpeedDialRow();
            newRow.UserID = userId;
            newRow.KeyIndex = keyIndex;
            newRow.TargetUserID = targetUserId;
            newRow.SetTargetVoiceServiceIDNull();
            _ds.SpeedDial.AddSpeedDialRow(newRow);

            return new Velrarix.CMS.BusinessModel.SpeedDial(newRow);
        }

        /// <summary>
        /// Moves a speed dial in the database at once through the adapter's Move call and returns
        /// the row it reports; any result other than exactly one row throws
        /// RowDoesNotExistException.
        /// </summary>
        internal Velrarix.CMS.BusinessModel.SpeedDial MoveSpeedDial(int userId, int oldKeyIndex, int newKeyIndex)
        {
            try
            {
                UserDataSet.SpeedDialDataTable dataTable = _speedDialTA.Move(userId, oldKeyIndex, newKeyIndex);
                if (dataTable.Rows.Count == 1)
                {
                    return new Velrarix.CMS.BusinessModel.SpeedDial((UserDataSet.SpeedDialRow)dataTable.Rows[0]);
                }
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }
            // Also reached when HandleSqlException returns without throwing.
            throw new RowDoesNotExistException(Resources.SpeedDialDoesntExist);
        }

        /// <summary>
        /// Mirror of NewSpeedDialUser: the user target is null and the voice service is set.
        /// </summary>
        internal Velrarix.CMS.BusinessModel.SpeedDial NewSpeedDialGroupCall(int userId, int keyIndex, int targetVoiceServiceId)
        {
            UserDataSet.SpeedDialRow newRow = _ds.SpeedDial.NewSpeedDialRow();
            newRow.UserID = userId;
            newRow.KeyIndex = keyIndex;
            newRow.SetTargetUserIDNull();
            newRow.TargetVoiceServiceID = targetVoiceServiceId;
            _ds.SpeedDial.AddSpeedDialRow(newRow);

            return new Velrarix.CMS.BusinessModel.SpeedDial(newRow);
        }

        /// <summary>
        /// Marks a speed dial deleted in memory, querying first when it is not cached; a missing
        /// speed dial is ignored.
        /// </summary>
        internal void DeleteSpeedDial(int userId, int keyIndex)
        {
            if (_ds.SpeedDial.FindByUserIDKeyIndex(userId, keyIndex) == null)
            {
                _speedDialTA.FillByUserAndKeyIndex(_ds.SpeedDial, userId, keyIndex);
            }

            UserDataSet.SpeedDialRow speedDialRow = _ds.SpeedDial.FindByUserIDKeyIndex(userId, keyIndex);
            if (speedDialRow != null)
            {
                speedDialRow.Delete();
            }
        }

        /// <summary>
        /// Fills all of a user's speed dials into the cache; ReconfigureSpeedDial only looks in the
        /// cache, so this must run first or existing keys are treated as new rows.
        /// </summary>
        public void LoadSpeedDialsForReconfiguration(int userId)
        {
            _speedDialTA.FillByUser(_ds.SpeedDial, userId);
        }

        /// <summary>
        /// Sets one key to a user target, a voice service target, or, when both are null, nothing,
        /// which deletes the key; a user target wins if both are given.
        /// </summary>
        public void ReconfigureSpeedDial(int userId, int keyIndex, int? targetUserId, int? targetVoiceServiceId)
        {
            Velrarix.CMS.BusinessModel.SpeedDial dbRecord = null;

            UserDataSet.SpeedDialRow speedDialRow = _ds.SpeedDial.FindByUserIDKeyIndex(userId, keyIndex);
            if (speedDialRow != null)
            {
                // The model object wraps the cached row, so setting its targets below changes that
                // row directly.
                dbRecord = new Velrarix.CMS.BusinessModel.SpeedDial(speedDialRow);
            }

            if (targetUserId.HasValue)
            {
                // Check if the given SpeedDial is already locally added in UserDataSet, if so amend it instead of  duplicating it (get PK Violation)
                if (dbRecord != null)
                {
                    dbRecord.TargetUserId = targetUserId.Value;
                    dbRecord.TargetVoiceServiceId = null;
                }
                else
                {
                    NewSpeedDialUser(userId, keyIndex, targetUserId.Value);
                }
            }
            else if (targetVoiceServiceId.HasValue)
            {
                if (dbRecord != null)
                {
                    dbRecord.TargetUserId = null;
                    dbRecord.TargetVoiceServiceId = targetVoiceServiceId.Value;
                }
                else
                {
                    NewSpeedDialGroupCall(userId, keyIndex, targetVoiceServiceId.Value);
                }
            }
            else
            {
                if (speedDialRow != null)
                {
                    speedDialRow.Delete();
                }
            }
        }

        /// <summary>
        /// Forwards the shuffle flag to the adapter's ReconfigureInsertStoredProcedure call, which
        /// runs at once.
        /// </summary>
        public void ReconfigureSpeedDialInsertStoredProcedure(bool shuffleExisting)
        {
            _speedDialTA.ReconfigureInsertStoredProcedure(shuffleExisting);
        }
        #endregion

        #region UserDefaults Public Methods

        /// <summary>
        /// Refetches the defaults on every call, since the table is emptied before each fill, and
        /// wraps the first row.
        /// </summary>
        internal Velrarix.CMS.BusinessModel.UserDefaults LoadUserDefaults()
        {
            _userDefaultsTA.Fill(_ds.UserDefaults);

            // Cannot guarantee that this will always be populated
            // Provide this error condition for the rare occurences when it does happen.
            if (_ds.UserDefaults.Rows.Count == 0)
            {
                throw new BadLogicException("UserDefaults row not found");
            }

            return new Velrarix.CMS.BusinessModel.UserDefaults((UserDataSet.UserDefaultsRow)_ds.UserDefaults.Rows[0]);
        }
        #endregion

        #region UserChannel Public Methods

        /// <summary>
        /// Returns one channel of a user, filling the user's channels first when none are cached.
        /// </summary>
        public Velrarix.CMS.BusinessModel.UserChannel LoadUserChannel(int userId, int channelNumber)
        {
            FillUserChannelTableByUser(userId);

            UserDataSet.UserChannelRow userChannelRow = _ds.UserChannel.FindByUserIDChannelNumber(userId, channelNumber);
            if (userChannelRow == null)
            {
                // Loading the user first means a user that does not exist is reported by Load's
                // RowDoesNotExistException; only a real user with no such channel reaches the
                // BadLogicException.
                Velrarix.CMS.BusinessModel.User user = this.Load(userId);
                throw new BadLogicException("Unexpected channel number in LoadUserChannel");
            }

            return new UserChannel(userChannelRow);
        }

        /// <summary>
        /// Returns every cached channel whose UserID matches, after the same conditional fill.
        /// </summary>
        public IEnumerable<UserChannel> ListUserChannels(int userId)
        {
            List<UserChannel> valueToReturn = new List<UserChannel>();

            FillUserChannelTableByUser(userId);

            foreach (UserDataSet.UserChannelRow row in _ds.UserChannel)
            {
                if (row.UserID == userId)
                {
                    valueToReturn.Add(new UserChannel(row));
                }
            }

            return valueToReturn;
        }

        /// <summary>
        /// Fills a user's channels only when the cache holds none for that user; once any channel
        /// row is cached, later database changes are not picked up.
        /// </summary>
        private void FillUserChannelTableByUser(int userId)
        {
            // Intercom Users will always have at least their HOOT referenced
            string filterText = string.Format("{0} = {1}", _ds.UserChannel.UserIDColumn.ColumnName, userId);
            if (_ds.UserChannel.Select(filterText).Length == 0)
            {
                _channelsTA.FillByUser(_ds.UserChannel, userId);
            }

        }

        #endregion

        #region UserVoiceService Public Methods

        /// <summary>
        /// Returns the user's settings for a voice service, creating a default row in memory when
        /// the database has none; a created row is inserted at Update.
        /// </summary>
        public Velrarix.CMS.BusinessModel.UserVoiceService LoadUserVoiceService(int userId, BusinessModel.VoiceService voiceService)
        {
            UserDataSet.UserVoiceServiceRow userVoiceServiceRow = LoadUserVoiceServiceRow(userId, voiceService.Id);
            if (userVoiceServiceRow == null)
            {
                userVoiceServiceRow = CreateUserVoiceServiceRow(userId, voiceService);
            }

            return new UserVoiceService(voiceService, userVoiceServiceRow);
        }

        // Attempts to Load setting from VoiceService 
        // If not found, then returns NULL (now created instead)
        private UserDataSet.UserVoiceServiceRow LoadUserVoiceServiceRow(int userId, int voiceServiceId)
        {
            UserDataSet.UserVoiceServiceRow valueToReturn = _ds.UserVoiceService.FindByUserIDVoiceServiceID(userId, voiceServiceId);
            if (valueToReturn == null)
            {
                _voiceServiceSettingsTA.FillByUserVoiceService(_ds.UserVoiceService, userId, voiceServiceId);
                valueToReturn = _ds.UserVoiceService.FindByUserIDVoiceServiceID(userId, voiceServiceId);
            }

            return valueToReturn;
        }

        /// <summary>
        /// New rows for a voice service in MRD mode get a ring duration of 4; other modes keep the
        /// table's default.
        /// </summary>
        private UserDataSet.UserVoiceServiceRow CreateUserVoiceServiceRow(int userId, BusinessModel.VoiceService voiceService)
        {
            UserDataSet.UserVoiceServiceRow newRow = _ds.UserVoiceService.NewUserVoiceServiceRow();
            newRow.UserID = userId;
            newRow.VoiceServiceID = voiceService.Id;
            if (voiceService.Mode == eVoiceServiceMode.MRD)
            {
                newRow.RingDuration = 4;
            }

            _ds.UserVoiceService.AddUserVoiceServiceRow(newRow);

            return newRow;
        }

        #endregion

        /// <summary>
        /// Asks the database to queue a resync of the chosen data kinds for the listed users; the
        /// IDs travel as XML, so for IDs 3 and 7 the text is "&lt;data&gt;&lt;user
        /// id='3'/&gt;&lt;user id='7'/&gt;&lt;/data&gt;", and an empty array gives
        /// "&lt;data&gt;&lt;/data&gt;".
        /// </summary>
        public void ResynchroniseDivergedUserData(int[] userIds, bool privateDirSync, bool speakerChannelSync, bool speedDialSync, bool userSettingsSync)
        {
            StringBuilder userIdsXml = new StringBuilder();
            foreach (int id in userIds)
            {
                userIdsXml.AppendFormat("<user id='{0}'/>", id);
            }

            _userTA.UserDivergeDataSyncInsert(string.Format("<data>{0}</data>", userIdsXml.ToString()), privateDirSync, speakerChannelSync, speedDialSync, userSettingsSync);
        }

        #region Call Register

        /// <summary>
        /// Wraps the call register entry found by LoadCallRegisterRow.
        /// </summary>
        public CallRegister LoadCallRegister(int userId, CallRegisterEntryType entryType, int entryId)
        {
            return new CallRegister(LoadCallRegisterRow(userId, entryType, entryId));
        }

        /// <summary>
        /// Finds one call register entry by user, entry type and entry ID, handing DataRowLoader
        /// the filter, the missing-row message and a delegate that fills the table.
        /// </summary>
        private UserDataSet.CallRegisterRow LoadCallRegisterRow(int userId, CallRegisterEntryType entryType, int entryId)
        {
            var dataLoader = new DataRowLoader<UserDataSet.CallRegisterRow>();
            // For user 4, entry type 1 and entry 9 the filter reads "UserID = 4 and EntryType = 1
            // and EntryID = 9".
            string filterString = string.Format("{0} = {1} and {2} = {3} and {4} = {5}",
                                               _ds.CallRegister.UserIDColumn.ColumnName, userId,
                                               _ds.CallRegister.EntryTypeColumn.ColumnName, (int)entryType,
                                               _ds.CallRegister.EntryIDColumn.ColumnName, entryId);
            return dataLoader.Load(_ds.CallRegister, filterString, Resources.CallRegisterDoesntExist,
                () =>
                {
                    // This fill empties the CallRegister table before loading, so any call
                    // register rows held in the cache, unsaved ones included, are replaced by this
                    // one entry.
                    _callRegisterTA.Fill(_ds.CallRegister, userId, (int)entryType, entryId);

                    return;
                });
        }

        /// <summary>
        /// Marks an entry deleted in memory; an entry that does not exist is ignored by swallowing
        /// RowDoesNotExistException.
        /// </summary>
        public void DeleteCallRegister(int userId, CallRegisterEntryType entryType, int entryId)
        {
            try
            {
                UserDataSet.CallRegisterRow row = LoadCallRegisterRow(userId, entryType, entryId);
                if (row != null)
                {
                    row.Delete();
                }
            }
            // Catch error where attempting to delete nonexistant call register entry - bit stupid having to catch the exception when 
            // LoadCallRegisterRow could return with no row.
            catch (RowDoesNotExistException) { }
        }

        /// <summary>
        /// Adds a call register entry in memory; it is inserted at Update.
        /// </summary>
        public CallRegister CreateCallRegister(int userId, CallRegisterEntryType entryType, int entryId, string dialAddress
            , string dialName, string shortLabel, string longLabel, CallRegisterCallType callType, int timestamp, string fromAddress
            , string fromName, string toAddress, string toShortName, string toLongName, int? callDuration)
        {
            UserDataSet.CallRegisterRow newRow = _ds.CallRegister.NewCallRegisterRow();
            newRow.UserID = userId;
            newRow.EntryType = (int)entryType;
            newRow.EntryID = entryId;
            newRow.DialAddress = dialAddress;
            newRow.DialName = dialName;
            newRow.ShortLabel = shortLabel;
            newRow.LongLabel = longLabel;
            newRow.CallType = (int)callType;
            newRow.Timestamp = timestamp;
            newRow.FromAddress = fromAddress;
            newRow.FromName = fromName;
            newRow.ToAddress = toAddress;
            newRow.ToShortName = toShortName;
            newRow.ToLongName = toLongName;
            // A null duration is stored as a database null instead of a number.
            if (callDuration.HasValue)
            {
                newRow.CallDuration = callDuration.Value;
            }
            else
            {
                newRow.SetCallDurationNull();
            }
            _ds.CallRegister.AddCallRegisterRow(newRow);

            return new CallRegister(newRow);
        }

        /// <summary>
        /// Fills the user's entries, replacing whatever the table held, and returns a lazy
        /// projection over the whole table; the rows are read when the result is enumerated, so
        /// later changes to the table show up in it.
        /// </summary>
        public IEnumerable<CallRegister> ListCallRegisterByUser(int userId)
        {
            _callRegisterTA.FillByUser(_ds.CallRegister, userId);

            return from n in _ds.CallRegister.AsEnumerable() 
                   select new CallRegister(n);
        }

        #endregion
    }
}
