/*
 * Gives the business layer two services over one SQL connection. The first edits merge users: it
 * caches their rows in one shared typed DataSet, loads them from the database on demand, and holds
 * adds and deletes in memory until Update writes them back. The second builds read-only auto-match
 * lookup dictionaries from users, user numbers, directory entries and sub-entries, so callers can
 * match names, labels and addresses to IDs. AddToTransaction must run before any other call once a
 * transaction is open on the connection, so that every adapter's commands join that transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    public class CorporateDirectory : DataAccessBase
    {
        private CorporateDirectoryDataSetTableAdapters.MergeUsersTableAdapter _taMergeUsers;
        private CorporateDirectoryDataSetTableAdapters.AutoMatchUsersTableAdapter _taAutoMatchUsers;
        private CorporateDirectoryDataSetTableAdapters.AutoMatchUserNumbersTableAdapter _taAutoMatchUserNumbers;
        private CorporateDirectoryDataSetTableAdapters.AutoMatchEntriesTableAdapter _taAutoMatchEntries;
        private CorporateDirectoryDataSetTableAdapters.AutoMatchSubEntriesTableAdapter _taAutoMatchSubEntries;
        /// <summary>
        /// Holds the MergeUsers rows from every load and create during this object's life. Pending
        /// inserts and deletes stay here until Update sends them.
        /// </summary>
        private CorporateDirectoryDataSet _dsCorporateDirectory;

        protected internal CorporateDirectory(SqlConnection connection)
        {
            _taMergeUsers = new CorporateDirectoryDataSetTableAdapters.MergeUsersTableAdapter();
            _taMergeUsers.Connection = connection;
            _taAutoMatchUsers = new CorporateDirectoryDataSetTableAdapters.AutoMatchUsersTableAdapter();
            _taAutoMatchUsers.Connection = connection;
            _taAutoMatchUserNumbers = new CorporateDirectoryDataSetTableAdapters.AutoMatchUserNumbersTableAdapter();
            _taAutoMatchUserNumbers.Connection = connection;
            _taAutoMatchEntries = new CorporateDirectoryDataSetTableAdapters.AutoMatchEntriesTableAdapter();
            _taAutoMatchEntries.Connection = connection;
            _taAutoMatchSubEntries = new CorporateDirectoryDataSetTableAdapters.AutoMatchSubEntriesTableAdapter();
            _taAutoMatchSubEntries.Connection = connection;
            _dsCorporateDirectory = new CorporateDirectoryDataSet();
            // Fills therefore append to the cached table instead of clearing it first. Otherwise a
            // lazy lookup in LoadMergeUserRow would discard rows that were created or deleted but
            // not yet saved.
            _taMergeUsers.ClearBeforeFill = false;
        }

        public ReadOnlyCollection<MergeUser> ListMergeUsersWithAction()
        {
            var mergeUsers = new List<MergeUser>();
            // The table may already hold rows from earlier loads or CreateMergeUser, so the result
            // includes those as well as the rows fetched here.
            _taMergeUsers.FillWithAction(_dsCorporateDirectory.MergeUsers);
            foreach (CorporateDirectoryDataSet.MergeUsersRow row in _dsCorporateDirectory.MergeUsers.Rows)
            {
                // A row marked deleted stays in Rows until Update accepts the changes, and its
                // fields cannot be read, so it is skipped.
                if (row.RowState == System.Data.DataRowState.Deleted)
                {
                    continue;
                }
                mergeUsers.Add(new MergeUser(row));
            }
            return mergeUsers.AsReadOnly();
        }

        /// <summary>
        /// Returns null when the user is neither cached nor in the database.
        /// </summary>
        public MergeUser LoadMergeUser(int userId)
        {
            var row = LoadMergeUserRow(userId);
            if (row == null)
            {
                return null;
            }
            return new MergeUser(row);
        }

        /// <summary>
        /// The row exists only in the cached table until Update inserts it. Because UserID is the
        /// table's key, a UserID that is already cached is rejected when the row is added.
        /// </summary>
        public MergeUser CreateMergeUser(int userId)
        {
            var row = _dsCorporateDirectory.MergeUsers.NewMergeUsersRow();
            row.UserID = userId;
            _dsCorporateDirectory.MergeUsers.AddMergeUsersRow(row);
            return new MergeUser(row);
        }

        /// <summary>
        /// An unknown userId does nothing. A row created here but never saved is removed outright
        /// by Delete rather than queued for deletion.
        /// </summary>
        public void DeleteMergeUser(int userId)
        {
            var row = LoadMergeUserRow(userId);
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Checks the cache first and queries the database only on a miss. For example, the first
        /// call for user 42 fills from the database, and later calls find the row in memory.
        /// </summary>
        private CorporateDirectoryDataSet.MergeUsersRow LoadMergeUserRow(int userId)
        {
            var row = _dsCorporateDirectory.MergeUsers.FindByUserID(userId);
            if (row == null)
            {
                _taMergeUsers.FillByUserID(_dsCorporateDirectory.MergeUsers, userId);
                row = _dsCorporateDirectory.MergeUsers.FindByUserID(userId);
            }
            return row;
        }

        /// <summary>
        /// Builds three maps from two queries. Users with no numbers are absent from the number
        /// maps. A duplicate user ID, or a second intercom number for the same user, makes
        /// Dictionary.Add throw. For example, rows (7,"201",intercom), (7,"5551"), (7,"5552") give
        /// intercomNumbers[7]="201" and appearanceNumbers[7]=["5551","5552"].
        /// </summary>
        public void GetAutoMatchUsers(out IDictionary<int, string> userNames, out IDictionary<int, string> intercomNumbers, out IDictionary<int, IList<string>> appearanceNumbers)
        {
            userNames = new Dictionary<int, string>();
            intercomNumbers = new Dictionary<int, string>();
            appearanceNumbers = new Dictionary<int, IList<string>>();
            foreach (var autoMatchUserRow in _taAutoMatchUsers.GetData())
            {
                userNames.Add(autoMatchUserRow.ID, autoMatchUserRow.Name);
            }
            foreach (var autoMatchUserNumberRow in _taAutoMatchUserNumbers.GetData())
            {
                if (autoMatchUserNumberRow.IsIntercomNumber)
                {
                    intercomNumbers.Add(autoMatchUserNumberRow.UserID, autoMatchUserNumberRow.Number);
                }
                else
                {
                    if (appearanceNumbers.ContainsKey(autoMatchUserNumberRow.UserID))
                    {
                        appearanceNumbers[autoMatchUserNumberRow.UserID].Add(autoMatchUserNumberRow.Number);
                    }
                    else
                    {
                        appearanceNumbers.Add(autoMatchUserNumberRow.UserID, new List<string>() { autoMatchUserNumberRow.Number });
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty dictionary when the user has no appearance numbers. Otherwise the
        /// dictionary has the single key userId, and its list is pre-sized to the row count.
        /// </summary>
        public IDictionary<int, IList<string>> GetAutoMatchAppearanceNumbersForUser(int userId)
        {
            IDictionary<int, IList<string>> userAppearanceNumberMap = new Dictionary<int, IList<string>>();
            var userAppearanceNumbers = _taAutoMatchUserNumbers.GetAppearanceDataByUser(userId);
            if (userAppearanceNumbers.Rows.Count > 0)
            {
                userAppearanceNumberMap.Add(userId, new List<string>(userAppearanceNumbers.Rows.Count));
                foreach (var userAppearanceNumber in userAppearanceNumbers)
                {
                    userAppearanceNumberMap[userId].Add(userAppearanceNumber.Number);
                }
            }
            return userAppearanceNumberMap;
        }

        /// <summary>
        /// Each entry adds its short label, and its long label when that differs, to three maps:
        /// entry to labels, whole label to entries, and label piece to entries. Sub-entries then
        /// fill the address maps. Intercom addresses go only into the reverse map, with no
        /// per-entry list.
        /// </summary>
        public void GetAutoMatchEntries(out IDictionary<int, IList<string>> entryLabels,
			out IDictionary<string, IList<int>> fullLabelEntryIds, 
			out IDictionary<string, IList<int>> partialLabelEntryIds,
			out IDictionary<int, IList<string>> entryStandardAddresses,
			out IDictionary<string, IList<int>> intercomAddressEntryIds,
			out IDictionary<string, IList<int>> standardAddressEntryIds)
        {
            entryLabels = new Dictionary<int, IList<string>>();
            fullLabelEntryIds = new Dictionary<string, IList<int>>();
            partialLabelEntryIds = new Dictionary<string, IList<int>>();
            entryStandardAddresses = new Dictionary<int, IList<string>>();
            intercomAddressEntryIds = new Dictionary<string, IList<int>>();
            standardAddressEntryIds = new Dictionary<string, IList<int>>();
            foreach (var autoMatchEntryRow in _taAutoMatchEntries.GetData())
            {
                AddToEntryList(entryLabels, autoMatchEntryRow.ID, autoMatchEntryRow.ShortLabel);
                AddEntryToLabelMap(fullLabelEntryIds, autoMatchEntryRow.ShortLabel, autoMatchEntryRow.ID);
                AddEntryToPartialLabelMap(partialLabelEntryIds, autoMatchEntryRow.ShortLabel, autoMatchEntryRow.ID);
				// Skips a long label that is empty or exactly equal to the short one (a
				// case-sensitive comparison), so the same label is not recorded twice for one
				// entry.
				if (!string.IsNullOrEmpty(autoMatchEntryRow.LongLabel) && !autoMatchEntryRow.LongLabel.Equals(autoMatchEntryRow.ShortLabel))
				{
					AddToEntryList(entryLabels, autoMatchEntryRow.ID, autoMatchEntryRow.LongLabel);
					AddEntryToLabelMap(fullLabelEntryIds, autoMatchEntryRow.LongLabel, autoMatchEntryRow.ID);
					AddEntryToPartialLabelMap(partialLabelEntryIds, autoMatchEntryRow.LongLabel, autoMatchEntryRow.ID);
				}
			}
            foreach (var autoMatchSubEntryRow in _taAutoMatchSubEntries.GetData())
            {
                // Type is stored as an int, so it is compared with the enum's numeric value.
                if (autoMatchSubEntryRow.Type == (int)DirectoryEntryType.Intercom)
                {
                    AddEntryToSubEntryAddressMap(intercomAddressEntryIds, autoMatchSubEntryRow.Address, autoMatchSubEntryRow.CorporateDirectoryID);
                }
                else
                {
                    AddToEntryList(entryStandardAddresses, autoMatchSubEntryRow.CorporateDirectoryID, autoMatchSubEntryRow.Address);
                    AddEntryToSubEntryAddressMap(standardAddressEntryIds, autoMatchSubEntryRow.Address, autoMatchSubEntryRow.CorporateDirectoryID);
                }
            }
        }

        /// <summary>
        /// Appends without checking for duplicates, so adding the same label and entry twice lists
        /// the entry twice.
        /// </summary>
        internal static void AddEntryToLabelMap(IDictionary<string, IList<int>> entryLabelMap, string label, int entryId)
        {
            if (entryLabelMap.ContainsKey(label))
            {
                entryLabelMap[label].Add(entryId);
            }
            else
            {
                entryLabelMap.Add(label, new List<int>() { entryId });
            }
        }

        private static void AddEntryToPartialLabelMap(IDictionary<string, IList<int>> entryPartialLabelMap, string label, int entryId)
        {
            // A label with no separator yields itself as its only piece, so it is also a partial
            // key. Adjacent separators produce empty strings, which become keys too. A piece that
            // appears in both an entry's short and long label lists that entry twice.
            foreach (var partialLabel in label.Split(MergeUser.kPartialMatchSeparators))
            {
                if (entryPartialLabelMap.ContainsKey(partialLabel))
                {
                    entryPartialLabelMap[partialLabel].Add(entryId);
                }
                else
                {
                    entryPartialLabelMap.Add(partialLabel, new List<int>() { entryId });
                }
            }
        }

        /// <summary>
        /// Same append-or-create pattern as AddEntryToLabelMap, keyed by sub-entry address.
        /// </summary>
        internal static void AddEntryToSubEntryAddressMap(IDictionary<string, IList<int>> subEntryAddressMap, string address, int entryId)
        {
            if (subEntryAddressMap.ContainsKey(address))
            {
                subEntryAddressMap[address].Add(entryId);
            }
            else
            {
                subEntryAddressMap.Add(address, new List<int>() { entryId });
            }
        }

        /// <summary>
        /// Shared by the per-entry label and standard-address maps. It keeps insertion order, so an
        /// entry's short label comes before its long label.
        /// </summary>
        private static void AddToEntryList(IDictionary<int, IList<string>> entryLabelOrAddressList, int entryId, string labelOrAddress)
        {
            if (entryLabelOrAddressList.ContainsKey(entryId))
            {
                entryLabelOrAddressList[entryId].Add(labelOrAddress);
            }
            else
            {
                entryLabelOrAddressList.Add(entryId, new List<string>() { labelOrAddress });
            }
        }

        /// <summary>
        /// SQL Server reports constraint conflicts as error 547. The constraint name in the message
        /// picks which missing row to report. Any other 547, and every other error, goes to the
        /// shared helper.
        /// </summary>
        private void HandleSqlException(SqlException ex)
        {
            if (ex.Number == 547)
            {
				if (ex.Message.Contains("FK_MergeUsers_User"))
				{
					throw new RowDoesNotExistException(Resources.UserDoesntExist);
				}
				else if (ex.Message.Contains("FK_MergeUsers_CorporateDirectory"))
				{
					throw new RowDoesNotExistException(Resources.CorporateDirectoryEntryDoesntExist);
				}
            }
            SqlExceptionHelper.HandleSqlException(ex);
        }

        /// <summary>
        /// Enlists the adapters in the transaction first, then sends every pending insert and
        /// delete in the cached MergeUsers table. Only merge users are written, because the
        /// auto-match data is read-only.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _taMergeUsers.Update(_dsCorporateDirectory);
            }
            catch (SqlException sqlEx)
            {
                HandleSqlException(sqlEx);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        /// <summary>
        /// A transaction that is not a SqlTransaction becomes null here. All five adapters are set
        /// because SQL Server rejects a command on this connection that lacks the open transaction.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            var sqlTransaction = transaction as SqlTransaction;
            _taMergeUsers.Transaction = sqlTransaction;
            _taAutoMatchUsers.Transaction = sqlTransaction;
            _taAutoMatchUserNumbers.Transaction = sqlTransaction;
            _taAutoMatchEntries.Transaction = sqlTransaction;
            _taAutoMatchSubEntries.Transaction = sqlTransaction;
        }
    }
}
