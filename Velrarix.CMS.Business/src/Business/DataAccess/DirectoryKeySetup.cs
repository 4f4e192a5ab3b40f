using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.CMSBusiness.Sql;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Business.DataAccess
{
    /// <summary>
    /// Handles the database updates associcated with Directory and Key configuration
    /// </summary>
    public class DirectoryKeySetup : DataAccessBase
    {
        #region Reference to TableAdapters

        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.CorporateDirectoryTableAdapter _CorporateDirectoryTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.CorporateDirectorySubEntryTableAdapter _CorporateDirectorySubEntryTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PersonalDirectoryTableAdapter _PersonalDirectoryTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PersonalDirectorySubEntryTableAdapter _PersonalDirectorySubEntryTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.KeyEntryTableAdapter _KeyEntryTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.KeyPositionTableAdapter _KeyPositionTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PDKeyEntry_LinkTableAdapter _PDKeyEntry_LinkTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.CDKeyEntry_LinkTableAdapter _CDKeyEntry_LinkTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PBXAppKeyEntry_LinkTableAdapter _PBXAppKeyEntry_LinkTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.VoiceServiceKeyEntry_LinkTableAdapter _VoiceServiceKeyEntry_LinkTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerKeyTableAdapter _SpeakerKeyTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerKeyAssociatedKeyTableAdapter _SpeakerKeyAssociatedKeyTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerKeyLinkedAppearanceTableAdapter _SpeakerKeyLinkedAppearanceTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerGroupTableAdapter _SpeakerGroupTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.AlertTableAdapter _AlertTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PageTableAdapter _PageTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerPageTableAdapter _SpeakerPageTA;
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.KeyEntryDefaultsTableAdapter _KeyEntryDefaultsTA;

        #endregion Reference to TableAdapters

        #region Private variables

        /// <summary>
        /// stores the get/updated/newly created directory, key entry and key layout entry datarows
        /// </summary>
        private DirectoryKeySetupDataSet _keySetData;
        /// <summary>
        /// A list of rows extrenal ids which have not been associated with a corporate directory entry
        /// </summary>
        private List<int> m_AvailableCDExternalIds;
        /// <summary>
        /// Flag indicating that we have loaded the corporate directory entries
        /// </summary>
        private bool _loadedCorporateDirectorySubEntries = false;
        /// <summary>
        /// The entry type whose key entry defaults are currently loaded
        /// </summary>
        private KeyEntryType? _loadedKeyEntryDefaultsType;

        #endregion Private variables

        #region Constructor

        /// <summary>
        /// Internal constructor, with connection
        /// </summary>
        /// <param name="connection">database connection</param>
        protected internal DirectoryKeySetup(SqlConnection connection)
        {
            // Initialize table adapters
            _CorporateDirectoryTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.CorporateDirectoryTableAdapter();
            _CorporateDirectorySubEntryTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.CorporateDirectorySubEntryTableAdapter();
            _PersonalDirectoryTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PersonalDirectoryTableAdapter();
            _PersonalDirectorySubEntryTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PersonalDirectorySubEntryTableAdapter();
            _KeyEntryTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.KeyEntryTableAdapter();
            _KeyPositionTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.KeyPositionTableAdapter();
            _PDKeyEntry_LinkTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PDKeyEntry_LinkTableAdapter();
            _CDKeyEntry_LinkTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.CDKeyEntry_LinkTableAdapter();
            _PBXAppKeyEntry_LinkTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PBXAppKeyEntry_LinkTableAdapter();
            _VoiceServiceKeyEntry_LinkTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.VoiceServiceKeyEntry_LinkTableAdapter();
            _SpeakerKeyTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerKeyTableAdapter();
            _SpeakerKeyAssociatedKeyTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerKeyAssociatedKeyTableAdapter();
            _SpeakerKeyLinkedAppearanceTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerKeyLinkedAppearanceTableAdapter();
            _SpeakerGroupTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerGroupTableAdapter();
            _AlertTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.AlertTableAdapter();
            _PageTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.PageTableAdapter();
            _SpeakerPageTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.SpeakerPageTableAdapter();
            _KeyEntryDefaultsTA = new Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters.KeyEntryDefaultsTableAdapter();

            // Set ClearBeforeFill for all TableAdapters
            _CorporateDirectoryTA.ClearBeforeFill = false;
            // The other adapters keep ClearBeforeFill false. Filling then adds to the cache and
            // does not discard rows with pending changes.
            _CorporateDirectorySubEntryTA.ClearBeforeFill = false;
            _PersonalDirectoryTA.ClearBeforeFill = false;
            _PersonalDirectorySubEntryTA.ClearBeforeFill = false;
            _KeyEntryTA.ClearBeforeFill = false;
            _KeyPositionTA.ClearBeforeFill = false;
            _PDKeyEntry_LinkTA.ClearBeforeFill = false;
            _CDKeyEntry_LinkTA.ClearBeforeFill = false;
            _PBXAppKeyEntry_LinkTA.ClearBeforeFill = false;
            _VoiceServiceKeyEntry_LinkTA.ClearBeforeFill = false;
            _SpeakerKeyTA.ClearBeforeFill = false;
            _SpeakerKeyAssociatedKeyTA.ClearBeforeFill = false;
            // These two adapters clear their tables before each fill, because their rows are query
            // results that are replaced each time. All the others merge into the shared cache.
            _SpeakerKeyLinkedAppearanceTA.ClearBeforeFill = true;
            _SpeakerGroupTA.ClearBeforeFill = false;
            _AlertTA.ClearBeforeFill = false;
            _PageTA.ClearBeforeFill = false;
            _SpeakerPageTA.ClearBeforeFill = false;
            _KeyEntryDefaultsTA.ClearBeforeFill = true;

            // Set all connections
            _CorporateDirectoryTA.Connection = connection;
            // Every adapter shares the one connection. AddToTransaction later enlists all of them
            // in the same transaction.
            _CorporateDirectorySubEntryTA.Connection = connection;
            _PersonalDirectoryTA.Connection = connection;
            _PersonalDirectorySubEntryTA.Connection = connection;
            _KeyEntryTA.Connection = connection;
            _KeyPositionTA.Connection = connection;
            _PDKeyEntry_LinkTA.Connection = connection;
            _CDKeyEntry_LinkTA.Connection = connection;
            _PBXAppKeyEntry_LinkTA.Connection = connection;
            _VoiceServiceKeyEntry_LinkTA.Connection = connection;
            _SpeakerKeyTA.Connection = connection;
            _SpeakerKeyAssociatedKeyTA.Connection = connection;
            _SpeakerKeyLinkedAppearanceTA.Connection = connection;
            _SpeakerGroupTA.Connection = connection;
            _AlertTA.Connection = connection;
            _PageTA.Connection = connection;
            _SpeakerPageTA.Connection = connection;
            _KeyEntryDefaultsTA.Connection = connection;
            // One dataset serves as the unit of work. Every create, load and delete here works on
            // it until Update writes it out.
            _keySetData = new DirectoryKeySetupDataSet();
        }

        #endregion Constructor

        #region DirectoryEntry

        /// <summary>
        /// Creates a new corporate directory entry
        /// </summary>
        public CorporateDirectoryEntry CreateCorporateDirectoryEntry(int theExternalId, string theLongLabel, string theShortLabel, Guid theGuID, string theLDAPSourceName)
        {
            // The entity is created around the row before the row is added, so values set through
            // the entity are stored directly in the new row.
            DirectoryKeySetupDataSet.CorporateDirectoryRow theRow = _keySetData.CorporateDirectory.NewCorporateDirectoryRow();
            CorporateDirectoryEntry theEntity = new CorporateDirectoryEntry(theRow);
            theRow.ExternalID = theExternalId;
            // An empty GUID is stored as NULL, so empty GUIDs are never saved as values.
            if (theGuID == Guid.Empty)
            {
                theRow.SetGuIDNull();
            }
            else
            {
                theRow.GuID = theGuID;
            }
            theEntity.LongLabel = theLongLabel;
            theEntity.ShortLabel = theShortLabel;
            // A default sub-entry id of 0 means that no default sub-entry has been chosen yet.
            theEntity.DefaultSubEntryID = 0;
            theEntity.PendingDeletion = false;
            theEntity.LDAPSourceName = theLDAPSourceName;
            _keySetData.CorporateDirectory.AddCorporateDirectoryRow(theRow);
            return theEntity;
        }

        /// <summary>
        /// Fetches a corporate directory entry that matches the given id.
        /// </summary>
        /// <param name="theCorporateDirectoryId">the id of directory to return</param>
        /// <returns>the corporate directory entry that matches the given id</returns>
        public CorporateDirectoryEntry LoadCorporateDirectoryEntry(int theCorporateDirectoryId)
        {
            // Memory first, so a row created or changed in this unit of work is returned rather
            // than the stored copy.
            DirectoryKeySetupDataSet.CorporateDirectoryRow theRow = _keySetData.CorporateDirectory.FindByID(theCorporateDirectoryId);
            if (theRow == null)
            {
                _CorporateDirectoryTA.FillByID(_keySetData.CorporateDirectory, theCorporateDirectoryId);
                theRow = _keySetData.CorporateDirectory.FindByID(theCorporateDirectoryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectoryEntryDoesntExist);
            }
            // A row deleted in memory but not yet saved is reported as missing, the same as one
            // that was never there.
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectoryEntryDoesntExist);
            }
            return new CorporateDirectoryEntry(theRow);
        }

        /// <summary>
        /// Fetches a corporate directory entry that matches the given external id.
        /// </summary>
        /// <param name="theExternalId">the external id of directory to return</param>
        /// <returns>the corporate directory entry that matches the given id</returns>
        public CorporateDirectoryEntry LoadCorporateDirectoryEntryByExternalId(int theExternalId)
        {
            // This scans the cached rows. It reaches the database only when the external id is not
            // found in memory.
            DirectoryKeySetupDataSet.CorporateDirectoryRow theRow = FindCorporateDirectoryEntryByExternalId(theExternalId);
            if (theRow == null)
            {
                _CorporateDirectoryTA.FillByExternalId(_keySetData.CorporateDirectory, theExternalId);
                theRow = FindCorporateDirectoryEntryByExternalId(theExternalId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectoryEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectoryEntryDoesntExist);
            }
            return new CorporateDirectoryEntry(theRow);
        }

        /// <summary>
        /// Returns true if a corporate directory entry exists with the provided external id
        /// </summary>
        /// <param name="theExternalId">thhe external id to search for</param>
        /// <returns>true if it exists</returns>
        public bool DoesCorporateDirectoryEntryExist(int theExternalId)
        {
            // Only the in-memory dataset is searched. An entry that exists only in the database
            // returns false until it is loaded.
            if (FindCorporateDirectoryEntryByExternalId(theExternalId) == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Attempts to find a row in the corporate directory table with the given external id
        /// </summary>
        /// <param name="theExternalId">the external id to locate</param>
        /// <returns>the row if exists in the dataset, null if not</returns>
        private DirectoryKeySetupDataSet.CorporateDirectoryRow FindCorporateDirectoryEntryByExternalId(int theExternalId)
        {
            // A linear scan that skips deleted rows. ExternalID is unique only among rows that are
            // not deleted.
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _keySetData.CorporateDirectory)
            {
                if ((theRow.RowState != DataRowState.Deleted) &&
                    (theRow.ExternalID == theExternalId))
                {
                    return theRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches all corporate directory entries.
        /// </summary>
        /// <returns>the corporate directory entries</returns>
        public ReadOnlyCollection<CorporateDirectoryEntry> ListCorporateDirectory()
        {
            List<CorporateDirectoryEntry> theEntries = new List<CorporateDirectoryEntry>();
            // Database rows whose ID is already in the cache are not imported. The cached version,
            // with its changes, is the one that gets listed.
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _CorporateDirectoryTA.GetData())
            {
                if (_keySetData.CorporateDirectory.FindByID(theRow.ID) == null)
                {
                    _keySetData.CorporateDirectory.ImportRow(theRow);
                }
            }
            // The list comes from the whole cache, so it also includes entries added in memory and
            // not yet saved. The sort order used by the query is not kept.
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _keySetData.CorporateDirectory)
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    theEntries.Add(new CorporateDirectoryEntry(theRow));
                }
            }
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Fetches all corporate directory entries.
        /// </summary>
        /// <returns>the corporate directory entries</returns>
        public ReadOnlyCollection<CorporateDirectoryEntry> ListCorporateDirectory_OrderExtID()
        {
            List<CorporateDirectoryEntry> theEntries = new List<CorporateDirectoryEntry>();
            // Same merge as ListCorporateDirectory. The query's ExtID order applies to the import,
            // not to the returned list.
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _CorporateDirectoryTA.GetData_OrderExtID())
            {
                if (_keySetData.CorporateDirectory.FindByID(theRow.ID) == null)
                {
                    _keySetData.CorporateDirectory.ImportRow(theRow);
                }
            }
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _keySetData.CorporateDirectory)
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    theEntries.Add(new CorporateDirectoryEntry(theRow));
                }
            }
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Fetches corporate directory entries with no LDAP source name.
        /// </summary>
        /// <returns>the corporate directory entries</returns>
        public ReadOnlyCollection<CorporateDirectoryEntry> ListCorporateDirectory_NoLDAP()
        {
            List<CorporateDirectoryEntry> theEntries = new List<CorporateDirectoryEntry>();
            // Only entries without an LDAP source come from the database. Entries already cached
            // from other queries are still listed by the loop below.
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _CorporateDirectoryTA.GetData_NoLDAP())
            {
                if (_keySetData.CorporateDirectory.FindByID(theRow.ID) == null)
                {
                    _keySetData.CorporateDirectory.ImportRow(theRow);
                }
            }
            foreach (DirectoryKeySetupDataSet.CorporateDirectoryRow theRow in _keySetData.CorporateDirectory)
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    theEntries.Add(new CorporateDirectoryEntry(theRow));
                }
            }
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Obtains the count of the nominated corporate directory entry's actual sub-entries (isnt -1)
        /// </summary>
        /// <param name="theCorporateDirectoryId">the id of the corporate directory to obtain the sub-entry count for</param>
        /// <returns>the entry count</returns>
        public int CountCorporateDirectorySubEntries(int theCorporateDirectoryId)
        {
            return ListCorporateDirectorySubEntriesByCD_ID(theCorporateDirectoryId).Count;
        }

        /// <summary>
        /// Deletes a corporate directory entry row
        /// </summary>
        /// <param name="theCorporateDirectoryId">The corporate directory entry id</param>
        public void DeleteCorporateDirectoryEntry(int theCorporateDirectoryId)
        {
            // Fill only on a cache miss. A missing id is quietly ignored.
            DirectoryKeySetupDataSet.CorporateDirectoryRow theRow = _keySetData.CorporateDirectory.FindByID(theCorporateDirectoryId);
            if (theRow == null)
            {
                _CorporateDirectoryTA.FillByID(_keySetData.CorporateDirectory, theCorporateDirectoryId);
            }
            theRow = _keySetData.CorporateDirectory.FindByID(theCorporateDirectoryId);
            if (theRow != null)
            {
                // Delete marks the row for removal. The database deletes the link rows by cascade
                // when Update runs.
                theRow.Delete();   // Delete link rows by DBCascade
            }
        }

        /// <summary>
        /// Counts the number of Corporate directory entries.
        /// </summary>
        /// <returns>the number of Corporate directory entries</returns>
        public int CountCorporateDirectoryEntries()
        {
            // These counts are taken in the database, so rows added or deleted in memory are not
            // counted until Update.
            return (int)_CorporateDirectoryTA.CountEntries();
        }

        /// <summary>
        /// Counts the number of Corporate directory entries without an LDAP source.
        /// </summary>
        /// <returns>the number of Corporate directory entries without an LDAP source</returns>
        public int CountCorporateDirectoryEntries_NoLDAP()
        {
            return (int)_CorporateDirectoryTA.CountEntries_NoLDAP();
        }

        /// <summary>
        /// Counts the number of Corporate directory entries with an LDAP source..
        /// </summary>
        /// <returns>the number of Corporate directory entries with an LDAP source.</returns>
        public int CountCorporateDirectoryEntries_LDAP()
        {
            return (int)_CorporateDirectoryTA.CountEntries_LDAP();
        }

        /// <summary>
        /// Counts the number of Corporate directory entries pending deletion
        /// </summary>
        /// <returns>the number of Corporate directory entries pending deletion</returns>
        public int CountCorporateDirectoryEntriesPendingDeletion()
        {
            return (int)_CorporateDirectoryTA.CountPendingDeletion();
        }

        /// <summary>
        /// Allocates the next available corporate directory entry external Id, will return -1 if we've exceeded the maximum
        /// limit. NOTE: This is for cms generated id for only
        /// </summary>
        /// <returns>the allocated corporate directory entry external id</returns>
        public int AllocateNextCDEntryExternalID()
        {
            // Get the corporate directory entry external id from external Ids cache.
            CacheAvailableCDExternalIds();
            // The lowest free id is handed out, and -1 means that all of 1 to 15000 are taken.
            if (m_AvailableCDExternalIds.Count > 0)
            {
                int id = m_AvailableCDExternalIds[0];
                m_AvailableCDExternalIds.Remove(id);
                return id;
            }
            return -1;
        }

        /// <summary>
        /// Allocates the next available, larger corporate directory entry external Id, will return -1 if we've exceeded the maximum
        /// limit. NOTE: This is for cms generated id for only
        /// </summary>
        /// <returns>the allocated corporate directory entry external id</returns>
        public int AllocateNextCDEntryExternalID_LDAP()
        {
            // Get the corporate directory entry external id from external Ids cache.
            CacheAvailableCDExternalIds();
            // The highest free id is handed out here, so the allocations for LDAP and for the CMS
            // draw from opposite ends of the 1 to 15000 range.
            if (m_AvailableCDExternalIds.Count > 0)
            {
                int id = m_AvailableCDExternalIds[m_AvailableCDExternalIds.Count - 1];
                m_AvailableCDExternalIds.RemoveAt(m_AvailableCDExternalIds.Count - 1);
                return id;
            }
            return -1;
        }

        /// <summary>
        /// Caches available corporate directory entry external ids if it is not cached already.
        /// </summary>
        private void CacheAvailableCDExternalIds()
        {
            // The list is built only once. Entries added or deleted afterwards do not change it,
            // apart from the ids this class takes from it.
            if (m_AvailableCDExternalIds == null)
            {
                var usedExtIds = _CorporateDirectoryTA.GetData_OrderExtID();

                // Create a dictionary to check for uniqueness with
                Dictionary<int, object> usedIdsDict = new Dictionary<int, object>(usedExtIds.Rows.Count);

                foreach (var usedExtId in usedExtIds)
                {
                    // Dictionary.Add throws if two stored entries share an ExternalID, so
                    // duplicates in the database stop the allocation.
                    usedIdsDict.Add(usedExtId.ExternalID, null);
                }

                m_AvailableCDExternalIds = new List<int>();

                // The id range is fixed at 1 to 15000. For example, if ids 1, 2 and 4 are used,
                // the list starts 3, 5, 6.
                for (int nextId = 1; nextId <= 15000; nextId++)
                {
                    if (!usedIdsDict.ContainsKey(nextId))
                    {
                        m_AvailableCDExternalIds.Add(nextId);
                    }
                }
            }
        }
        #endregion DirectoryEntry

        #region Directory SubEntry

        /// <summary>
        /// Creates a new corporate directory sub entry
        /// </summary>
        public CorporateDirectorySubEntry CreateCorporateDirectorySubEntry(int theCorporateDirectoryId, string theAddress, DirectoryEntryType theType, int theExternalId, bool ldapSource)
        {
            // The parent is loaded first, so a sub-entry is never created under a missing
            // directory entry, and the parent row is in the cache for the relation.
            LoadCorporateDirectoryEntry(theCorporateDirectoryId); // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow = _keySetData.CorporateDirectorySubEntry.NewCorporateDirectorySubEntryRow();
            CorporateDirectorySubEntry theEntity = new CorporateDirectorySubEntry(theRow);
            theEntity.CorporateDirectoryID = theCorporateDirectoryId;
            theEntity.Address = theAddress;
            theEntity.Type = theType;
            theRow.ExternalID = theExternalId;
            theRow.LDAPSource = ldapSource;
            _keySetData.CorporateDirectorySubEntry.AddCorporateDirectorySubEntryRow(theRow);
            return theEntity;
        }

        /// <summary>
        /// Fetches a corporate directory sub entry that matches the given id.
        /// </summary>
        /// <param name="theCorporateDirectoryId">the id of parent corporate directory</param>
        /// <param name="theSubEntryId">the id of the corporate directory sub entry to return</param>
        /// <returns>the corporate directory sub entry that matches the given id</returns>
        public CorporateDirectorySubEntry LoadCorporateDirectorySubEntry(int theCorporateDirectoryId, int theSubEntryId)
        {
            LoadCorporateDirectoryEntry(theCorporateDirectoryId);    // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow = _keySetData.CorporateDirectorySubEntry.FindByID(theSubEntryId);
            if (theRow == null)
            {
                _CorporateDirectorySubEntryTA.FillByID(_keySetData.CorporateDirectorySubEntry, theSubEntryId);
                theRow = _keySetData.CorporateDirectorySubEntry.FindByID(theSubEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectorySubEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectorySubEntryDoesntExist);
            }
            return new CorporateDirectorySubEntry(theRow);
        }

        /// <summary>
        /// Fetches a corporate directory sub entry that matches the given external id.
        /// </summary>
        /// <param name="theCorporateDirectoryId">the id of parent corporate directory</param>
        /// <param name="theExternalId">the external id of the corporate directory sub entry to return</param>
        /// <returns>the corporate directory sub entry that matches the given id</returns>
        public CorporateDirectorySubEntry LoadCorporateDirectorySubEntryByExternalId(int theCorporateDirectoryId, int theExternalId)
        {
            LoadCorporateDirectoryEntry(theCorporateDirectoryId);     // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow = FindCorporateDirectorySubEntryByExternalId(theCorporateDirectoryId, theExternalId);
            if (theRow == null)
            {
                _CorporateDirectorySubEntryTA.FillByExternalId(_keySetData.CorporateDirectorySubEntry, theCorporateDirectoryId, theExternalId);
                theRow = FindCorporateDirectorySubEntryByExternalId(theCorporateDirectoryId, theExternalId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectorySubEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectorySubEntryDoesntExist);
            }
            return new CorporateDirectorySubEntry(theRow);
        }

        /// <summary>
        /// Returns true if a corporate directory sub entry exists with the provided external id for the corporate directory (parent id)
        /// </summary>
        /// <param name="theCorporateDirectoryId">the parent id to filter by</param>
        /// <param name="theExternalId">the external id to search for</param>
        /// <returns>true if it exists</returns>
        public bool DoesCorporateDirectorySubEntryExist(int theCorporateDirectoryId, int theExternalId)
        {
            if (FindCorporateDirectorySubEntryByExternalId(theCorporateDirectoryId, theExternalId) == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Attempts to find a row in the corporate directory table with the given id & parent
        /// </summary>
        /// <param name="theExternalId">the external id to locate</param>
        /// <param name="theParentId">the parent id to filter by</param>
        /// <returns>the row if exists in the dataset, null if not</returns>
        private DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow FindCorporateDirectorySubEntryByExternalId(int theParentId, int theExternalId)
        {
            // The filter is built from integer values only, so no quoting is needed.
            string filter = string.Format("{0} = {1} AND {2} = {3}", _keySetData.CorporateDirectorySubEntry.ExternalIDColumn.ColumnName, theExternalId, _keySetData.CorporateDirectorySubEntry.CorporateDirectoryIDColumn.ColumnName, theParentId);
            foreach (DataRow theDataRow in _keySetData.CorporateDirectorySubEntry.Select(filter))
            {
                if (theDataRow.RowState != DataRowState.Deleted)
                {
                    return (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow)theDataRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches all corporate directory sub entries under a corporate directory entry.
        /// </summary>
        /// <param name="theCorporateDirectoryId">The id of the corporate directory entry to obtain subentries for</param>
        /// <returns>the corporate directory sub entries under the given corporate directory entry</returns>
        public ReadOnlyCollection<CorporateDirectorySubEntry> ListCorporateDirectorySubEntriesByCD_ID(int theCorporateDirectoryId)
        {
            // Once a full list of sub-entries has been loaded, this skips the database and the
            // parent check, and filters the cache only.
            if (_loadedCorporateDirectorySubEntries == false)
            {
                // The parent must exist. Otherwise RowDoesNotExistException is thrown before any
                // sub-entries are read.
                LoadCorporateDirectoryEntry(theCorporateDirectoryId);
                foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _CorporateDirectorySubEntryTA.GetDataByCorporateDirectoryID(theCorporateDirectoryId))
                {
                    if (_keySetData.CorporateDirectorySubEntry.FindByID(theRow.ID) == null)
                    {
                        _keySetData.CorporateDirectorySubEntry.ImportRow(theRow);
                    }
                }
            }

            List<CorporateDirectorySubEntry> theEntries = new List<CorporateDirectorySubEntry>();

            string filter = string.Format("{0} = {1}",
                _keySetData.CorporateDirectorySubEntry.CorporateDirectoryIDColumn.ColumnName, theCorporateDirectoryId);

            foreach (DataRow theRow in _keySetData.CorporateDirectorySubEntry.Select(filter))
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    theEntries.Add(new CorporateDirectorySubEntry((DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow)theRow));
                }
            }
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Fetches all corporate directory sub entries.
        /// </summary>
        /// <returns>the corporate directory sub entries</returns>
        public ReadOnlyCollection<CorporateDirectorySubEntry> ListCorporateDirectorySubEntries()
        {
            // Parents are loaded first. Importing sub-entries whose directory row is not in the
            // dataset would break its foreign key constraint.
            ListCorporateDirectory();   // Fetch parent rows so we can't get FK constraint error
            List<CorporateDirectorySubEntry> theEntries = new List<CorporateDirectorySubEntry>();
            foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _CorporateDirectorySubEntryTA.GetData())
            {
                if (_keySetData.CorporateDirectorySubEntry.FindByID(theRow.ID) == null)
                {
                    _keySetData.CorporateDirectorySubEntry.ImportRow(theRow);
                }
            }
            foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _keySetData.CorporateDirectorySubEntry)
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    theEntries.Add(new CorporateDirectorySubEntry(theRow));
                }
            }
            // After this, ListCorporateDirectorySubEntriesByCD_ID relies on the cache alone.
            _loadedCorporateDirectorySubEntries = true;
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Fetches all corporate directory sub entries with no LDAP source.
        /// </summary>
        /// <returns>the corporate directory sub entries</returns>
        public ReadOnlyCollection<CorporateDirectorySubEntry> ListCorporateDirectorySubEntries_NoLDAP()
        {
            // The parents without LDAP must be in the cache before their sub-entries are imported,
            // for the same constraint reason.
            ListCorporateDirectory_NoLDAP();   // Fetch parent rows so we can't get FK constraint error
            List<CorporateDirectorySubEntry> theEntries = new List<CorporateDirectorySubEntry>();
            foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _CorporateDirectorySubEntryTA.GetData_NoLDAP())
            {
                if (_keySetData.CorporateDirectorySubEntry.FindByID(theRow.ID) == null)
                {
                    _keySetData.CorporateDirectorySubEntry.ImportRow(theRow);
                }
            }
            foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _keySetData.CorporateDirectorySubEntry)
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    theEntries.Add(new CorporateDirectorySubEntry(theRow));
                }
            }
            // The flag is set here too, although only sub-entries without LDAP were loaded. Later
            // lookups by directory id then see only those.
            _loadedCorporateDirectorySubEntries = true;
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Deletes a corporate directory sub entry row
        /// </summary>
        /// <param name="theSubEntryId">The corporate directory sub entry id</param>
        public void DeleteCorporateDirectorySubEntry(int theSubEntryId)
        {
            DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow = _keySetData.CorporateDirectorySubEntry.FindByID(theSubEntryId);
            if (theRow == null)
            {
                _CorporateDirectorySubEntryTA.FillByID(_keySetData.CorporateDirectorySubEntry, theSubEntryId);
            }
            theRow = _keySetData.CorporateDirectorySubEntry.FindByID(theSubEntryId);
            if (theRow != null)
            {
                theRow.Delete();   // Delete link rows by DBCascade
            }
        }


        /// <summary>
        /// Deletes any unused corporate directory sub-entry rows
        /// </summary>
        /// <param name="theCorporateDirectoryId">id of the CD parent</param>
        public void CleanUpUnallocatedSubEntryRows(int theCorporateDirectoryId)
        {
            // Only rows in memory are checked. An ExternalID of -1 marks a placeholder sub-entry
            // that was never given a real id.
            string filter = string.Format("{0} = {1}", _keySetData.CorporateDirectorySubEntry.CorporateDirectoryIDColumn.ColumnName, theCorporateDirectoryId);

            foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _keySetData.CorporateDirectorySubEntry.Select(filter))
            {
                if (theRow.RowState != DataRowState.Deleted)
                {
                    if (theRow.ExternalID == -1)
                    {
                        // we need to get rid of this new placeholder row.
                        theRow.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the next corporate directory sub entry id for use by the CMS
        /// </summary>
        /// <param name="corporateDirectoryId">directory to test against</param>
        /// <returns>the next corporate directory sub entry id, -1 if we've exceeded the maximum value</returns>
        public int CalculateNextCDSubEntryIDForCMS(int corporateDirectoryId)
        {
            // The lowest free id in the range 1 to 10 is searched for. If all ten are taken, the
            // result is -1.
            ReadOnlyCollection<CorporateDirectorySubEntry> theEntries = ListCorporateDirectorySubEntriesByCD_ID(corporateDirectoryId);

            int lowestFreeEntry = -1;

            // With no sub-entries, 1 is the first free id.
            if (theEntries.Count == 0)
            {
                // We were not expecting a record therefore we return the first available entry.
                lowestFreeEntry = 1;
            }
            else
            {
                // For example, with ids 1, 2 and 4 in use, i = 3 reaches the last entry without a
                // match, so the result is 3.
                for (int i = 1; i <= 10; i++)
                {
                    // loop through each record
                    for (int j = 0; j < theEntries.Count; j++)
                    {
                        // check if the record's ID exists in the array of records
                        if (i == theEntries[j].ExternalId)
                        {
                            // found this id in our records, break out of the loop.
                            break;
                        }
                        // Reached end of our records without locating our iteration, therefore the iteration is the lowest value available.
                        if ((j == theEntries.Count - 1) && (i != theEntries[j].ExternalId))
                        {
                            lowestFreeEntry = i;
                        }
                    }
                    // If we have a valid record handle the break out of our main loop.
                    if (lowestFreeEntry != -1)
                    {
                        break;
                    }
                }
            }

            return lowestFreeEntry;

        }
        #endregion Directory SubEntry

        #region Personal Directory Entry

        /// <summary>
        /// Creates a new personal directory entry
        /// </summary>
        public PersonalDirectoryEntry CreatePersonalDirectoryEntry(int theEntryId, int theUserId, string theLongLabel, string theShortLabel, int? theExternalId)
        {
            // The personal entry is filled on its row directly, unlike the corporate create, which
            // fills through the entity.
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = _keySetData.PersonalDirectory.NewPersonalDirectoryRow();
            theRow.EntryID = theEntryId;
            theRow.UserID = theUserId;
            theRow.LongLabel = theLongLabel;
            theRow.ShortLabel = theShortLabel;
            theRow.DefaultSubEntryID = 0;
            // A null external id leaves the column at its default or NULL.
            if (theExternalId.HasValue)
            {
                theRow.ExternalID = theExternalId.Value;
            }
            _keySetData.PersonalDirectory.AddPersonalDirectoryRow(theRow);
            return new PersonalDirectoryEntry(theRow);
        }

        /// <summary>
        /// Fetches a personal directory entry that matches the given id.
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of directory to return</param>
        /// <returns>the personal directory entry that matches the given id</returns>
        public PersonalDirectoryEntry LoadPersonalDirectoryEntry(int thePersonalDirectoryId)
        {
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = _keySetData.PersonalDirectory.FindByID(thePersonalDirectoryId);
            if (theRow == null)
            {
                _PersonalDirectoryTA.FillByID(_keySetData.PersonalDirectory, thePersonalDirectoryId);
                theRow = _keySetData.PersonalDirectory.FindByID(thePersonalDirectoryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryEntryDoesntExist);
            }
            return new PersonalDirectoryEntry(theRow);
        }

        /// <summary>
        /// Fetches a personal directory entry that matches the given user and external ids
        /// </summary>
        /// <param name="theUserId">the user id of directory to return</param>
        /// <param name="theExternalId">the external id of directory to return</param>
        /// <returns>the personal directory entry that matches the given id</returns>
        public PersonalDirectoryEntry LoadPersonalDirectoryEntryByExternalId(int theUserId, int theExternalId)
        {
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = FindPersonalDirectoryEntryByExternalId(theUserId, theExternalId);
            if (theRow == null)
            {
                _PersonalDirectoryTA.FillByExternalId(_keySetData.PersonalDirectory, theUserId, theExternalId);
                theRow = FindPersonalDirectoryEntryByExternalId(theUserId, theExternalId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryEntryDoesntExist);
            }
            return new PersonalDirectoryEntry(theRow);
        }

        /// <summary>
        /// Fetches a personal directory entry that matches the given user and entry ids
        /// </summary>
        /// <param name="theUserId">the user id of directory to return</param>
        /// <param name="theEntryId">the entry id of directory to return</param>
        /// <returns>the personal directory entry that matches the given id</returns>
        public PersonalDirectoryEntry LoadPersonalDirectoryEntryByEntryId(int theUserId, int theEntryId)
        {
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = FindPersonalDirectoryEntryByEntryId(theUserId, theEntryId);
            if (theRow == null)
            {
                _PersonalDirectoryTA.FillByEntryID(_keySetData.PersonalDirectory, theUserId, theEntryId);
                theRow = FindPersonalDirectoryEntryByEntryId(theUserId, theEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryEntryDoesntExist);
            }
            return new PersonalDirectoryEntry(theRow);
        }


        /// <summary>
        /// Attempts to find a row in the personal directory table with the given user and entry ids
        /// </summary>
        /// <param name="theUserId">the user id to locate</param>
        /// <param name="theEntryId">the entry id to locate</param>
        /// <returns>the row if exists in the dataset, null if not</returns>
        private DirectoryKeySetupDataSet.PersonalDirectoryRow FindPersonalDirectoryEntryByEntryId(int theUserId, int theEntryId)
        {
            foreach (DirectoryKeySetupDataSet.PersonalDirectoryRow theRow in _keySetData.PersonalDirectory)
            {
                if ((theRow.RowState != DataRowState.Deleted) &&
                    (theRow.UserID == theUserId) &&
                    (theRow.EntryID == theEntryId))
                {
                    return theRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches a personal directory entry, and all of its subentries, that matches the given id.
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of directory to return</param>
        /// <returns>the personal directory entry that matches the given id</returns>
        public PersonalDirectoryEntry LoadPersonalDirectoryEntryAndSubEntries(int thePersonalDirectoryId)
        {
            PersonalDirectoryEntry theEntry = LoadPersonalDirectoryEntry(thePersonalDirectoryId);
            theEntry.SubEntries = ListPersonalDirectorySubEntriesByPD_ID(thePersonalDirectoryId);
            return theEntry;
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Fetches a personal directory entry that matches the given user id and entry id
        /// Note: If entry is not in the UserPersonalDirectory then a new one will be created for the user with current entry data
        /// </summary>
        /// <param name="theUserId">the user id of directory to return</param>
        /// <param name="theEntryId">the entry id of directory to return</param>
        /// <returns>the personal directory entry that matches the given id</returns>
        public PersonalDirectoryEntry FetchPersonalDirectoryEntryByEntry(int theUserId, int theEntryId)
        {
            // The TidyUp flow goes like this: rows flagged TidyUpFlag are taken as stale. Each
            // entry that is fetched again clears its flag, and the ones still flagged can then be
            // removed.
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = LoadPersonalDirectoryEntryRowByEntry(theUserId, theEntryId);
            if (theRow == null)
            {
                theRow = CreatePersonalDirectoryEntryRow(theUserId, theEntryId);
            }
            // Clearing the flag marks the entry as still in use, so it is not picked up by
            // GetPersonalDirectoryEntriesForTidyUp.
            theRow.TidyUpFlag = false;
            return new PersonalDirectoryEntry(theRow);
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Loads the Personal Directory Entries and Sub Entries that are tagged for Tidy Up
        /// </summary>
        /// <param name="theUserId">the user id</param>
        /// <returns>A list of Personal Directory Entry id's tagged with tidy up = true</returns>
        public ReadOnlyCollection<int> GetPersonalDirectoryEntriesForTidyUp(int theUserId)
        {
            List<int> theEntryList = new List<int>();

            string filter = GetPersonalDirectoryEntriesByTidyUp(theUserId);

            // Only in-memory rows are searched. The caller must load the user's entries first.
            foreach (DirectoryKeySetupDataSet.PersonalDirectoryRow theRow in _keySetData.PersonalDirectory.Select(filter))
            {
                theEntryList.Add(theRow.ID);
            }
            return theEntryList.AsReadOnly();
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Loads the Personal Directory Entry that corresponds to the given user and entry ids
        /// </summary>
        /// <param name="theUserId">the user id of directory to return</param>
        /// <param name="theEntryId">the entry id of directory to return</param>
        /// <returns>the personal directory entry that matches the given id</returns>
        private DirectoryKeySetupDataSet.PersonalDirectoryRow LoadPersonalDirectoryEntryRowByEntry(int theUserId, int theEntryId)
        {
            string filter = GetPersonalDirectoryEntryByEntryFilter(theUserId, theEntryId);

            // DataTable.Select leaves out deleted rows by default. Of several matches, the first
            // is returned.
            DataRow[] theRows = _keySetData.PersonalDirectory.Select(filter);

            if (theRows.Length > 0)
            {
                return theRows[0] as DirectoryKeySetupDataSet.PersonalDirectoryRow;
            }

            return null;
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Creates a second PD Entry with matching UserId and EntryId
        /// </summary>
        /// <param name="theUserId">the user id to locate</param>
        /// <param name="theEntryId">the entry id to locate</param>
        /// <returns>the created PersonalDirectoryEntry</returns>
        private DirectoryKeySetupDataSet.PersonalDirectoryRow CreatePersonalDirectoryEntryRow(int theUserId, int theEntryId)
        {
            // Only UserID and EntryID are set. Every other column keeps its default until the
            // caller fills it in.
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = _keySetData.PersonalDirectory.NewPersonalDirectoryRow();
            theRow.UserID = theUserId;
            theRow.EntryID = theEntryId;
            _keySetData.PersonalDirectory.AddPersonalDirectoryRow(theRow);
            return theRow;
        }

        /// <summary>
        /// Creates a filter for UserId and EntryId
        /// </summary>
        /// <param name="theUserId">the user id to locate</param>
        /// <param name="theEntryId">the entry id to locate</param>
        /// <returns>the string filter for UserId and EntryId</returns>
        private string GetPersonalDirectoryEntryByEntryFilter(int theUserId, int theEntryId)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _keySetData.PersonalDirectory.UserIDColumn.ColumnName, theUserId,
                _keySetData.PersonalDirectory.EntryIDColumn.ColumnName, theEntryId);
        }

        /// <summary>
        /// Creates a filter for UserId and TidyUpFlag
        /// </summary>
        /// <param name="theUserId">the user id to locate</param>
        /// <returns> the string filter for UserId and TidyUpFlag</returns>
        private string GetPersonalDirectoryEntriesByTidyUp(int theUserId)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _keySetData.PersonalDirectory.UserIDColumn.ColumnName, theUserId,
                _keySetData.PersonalDirectory.TidyUpFlagColumn.ColumnName, bool.TrueString);
        }

        /// <summary>
        /// Returns true if a personal directory entry exists with the provided external id for the users
        /// </summary>
        /// <param name="theUserId">the user id to filter by</param>
        /// <param name="theExternalId">the external id to search for</param>
        /// <returns>true if it exists</returns>
        public bool DoesPersonalDirectoryEntryExist(int theUserId, int theExternalId)
        {
            if (FindPersonalDirectoryEntryByExternalId(theUserId, theExternalId) == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Attempts to find a row in the personal directory table with the given user and external ids
        /// </summary>
        /// <param name="theUserId">the user id to locate</param>
        /// <param name="theExternalId">the external id to locate</param>
        /// <returns>the row if exists in the dataset, null if not</returns>
        private DirectoryKeySetupDataSet.PersonalDirectoryRow FindPersonalDirectoryEntryByExternalId(int theUserId, int theExternalId)
        {
            foreach (DirectoryKeySetupDataSet.PersonalDirectoryRow theRow in _keySetData.PersonalDirectory)
            {
                if ((theRow.RowState != DataRowState.Deleted) &&
                    (theRow.UserID == theUserId) &&
                    (theRow.ExternalID == theExternalId))
                {
                    return theRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches all personal directory entries for the given user.
        /// </summary>
        /// <param name="theUserId">the user to fetch directory entries for</param>
        /// <returns>the personal directory entries that match the given user</returns>
        public ReadOnlyCollection<PersonalDirectoryEntry> ListPersonalDirectoryForUser(int theUserId)
        {
            List<PersonalDirectoryEntry> theEntries = new List<PersonalDirectoryEntry>();
            // Database rows are merged only when they are not already cached, and the result is
            // taken from the cache. Unsaved new entries for the user are therefore included.
            foreach (DirectoryKeySetupDataSet.PersonalDirectoryRow theRow in _PersonalDirectoryTA.GetDataByUserID(theUserId))
            {
                if (_keySetData.PersonalDirectory.FindByID(theRow.ID) == null)
                {
                    _keySetData.PersonalDirectory.ImportRow(theRow);
                }
            }
            foreach (DirectoryKeySetupDataSet.PersonalDirectoryRow theRow in _keySetData.PersonalDirectory)
            {
                if (theRow.RowState != DataRowState.Deleted &&
                    theRow.UserID == theUserId)
                {
                    theEntries.Add(new PersonalDirectoryEntry(theRow));
                }
            }
            return theEntries.AsReadOnly();
        }

        /// <summary>
        /// Obtains the count of the nominated personal directory entry's actual sub-entries (isnt -1)
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of the personal directory to obtain the sub-entry count for</param>
        /// <returns>the entry count</returns>
        public int CountPersonalDirectorySubEntries(int thePersonalDirectoryId)
        {
            return ListPersonalDirectorySubEntriesByPD_ID(thePersonalDirectoryId).Count;
        }

        /// <summary>
        /// Sets the personal directory defaut subentry id (pd id)
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id to set the default to</param>
        /// <param name="theDefaultSubEntryId">the default sub entry id</param>
        public void SetPersonalDirectoryDefaultSubEntryID(int thePersonalDirectoryId, int theDefaultSubEntryId)
        {
            PersonalDirectoryEntry pd = LoadPersonalDirectoryEntry(thePersonalDirectoryId);
            pd.DefaultSubEntryID = theDefaultSubEntryId;
        }
        /// <summary>
        /// Deletes a personal directory entry row
        /// </summary>
        /// <param name="thePersonalDirectoryId">The personal directory entry id</param>
        public void DeletePersonalDirectoryEntry(int thePersonalDirectoryId)
        {
            // Unlike the corporate delete, this always fills from the database. With
            // ClearBeforeFill false, the fill merges into an existing cached row.
            _PersonalDirectoryTA.FillByID(_keySetData.PersonalDirectory, thePersonalDirectoryId);
            DirectoryKeySetupDataSet.PersonalDirectoryRow theRow = _keySetData.PersonalDirectory.FindByID(thePersonalDirectoryId);
            if (theRow != null)
            {
                theRow.Delete();   // Delete link rows by DBCascade
            }
        }


        /// <summary>
        /// Calculates the next personal directory entry id for use by the CMS
        /// </summary>
        /// <param name="theUserId">the user id to calculate</param>
        /// <returns>the next personal directory entry id</returns>
        public int CalculateNextPDEntryIDForCMS(int theUserId)
        {
            // Entry ids of 10000 and above are skipped, so ids issued by the CMS stay below that
            // range. For example, with ids 3, 7 and 12000 the result is 8. With no entries, the
            // result is 1.
            ReadOnlyCollection<PersonalDirectoryEntry> theEntries = ListPersonalDirectoryForUser(theUserId);
            int highestEntryId = 0;

            foreach (var entry in theEntries)
            {
                if ((entry.EntryID < PersonalDirectoryEntry.kDeviceEntryRangeMin) &&
                    (entry.EntryID > highestEntryId))
                {
                    highestEntryId = entry.EntryID;
                }
            }

            highestEntryId += 1;
            return highestEntryId;
        }
        #endregion Personal Director Entry

        #region Personal Directory SubEntry

        /// <summary>
        /// Creates a new personal directory sub entry
        /// </summary>
        public PersonalDirectorySubEntry CreatePersonalDirectorySubEntry(int thePersonalDirectoryId, string theAddress, DirectoryEntryType theType, int theEntryId, int? theExternalId)
        {
            // The parent must exist, or RowDoesNotExistException is thrown.
            LoadPersonalDirectoryEntry(thePersonalDirectoryId); // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = _keySetData.PersonalDirectorySubEntry.NewPersonalDirectorySubEntryRow();
            theRow.PersonalDirectoryID = thePersonalDirectoryId;
            theRow.Address = theAddress;
            theRow.Type = (int)theType;
            theRow.EntryID = theEntryId;
            if (theExternalId.HasValue)
            {
                theRow.ExternalID = theExternalId.Value;
            }
            _keySetData.PersonalDirectorySubEntry.AddPersonalDirectorySubEntryRow(theRow);
            return new PersonalDirectorySubEntry(theRow);
        }

        /// <summary>
        /// Fetches a personal directory sub entry that matches the given id.
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of parent personal directory</param>
        /// <param name="theSubEntryId">the id of the personal directory sub entry to return</param>
        /// <returns>the personal directory sub entry that matches the given id</returns>
        public PersonalDirectorySubEntry LoadPersonalDirectorySubEntry(int thePersonalDirectoryId, int theSubEntryId)
        {
            LoadPersonalDirectoryEntry(thePersonalDirectoryId);    // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = _keySetData.PersonalDirectorySubEntry.FindByID(theSubEntryId);
            if (theRow == null)
            {
                _PersonalDirectorySubEntryTA.FillByID(_keySetData.PersonalDirectorySubEntry, theSubEntryId);
                theRow = _keySetData.PersonalDirectorySubEntry.FindByID(theSubEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectorySubEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectorySubEntryDoesntExist);
            }
            return new PersonalDirectorySubEntry(theRow);
        }

        /// <summary>
        /// Fetches a personal directory sub entry that matches the given user and entry ids.
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of parent personal directory</param>
        /// <param name="theEntryId">the entry id of the personal directory sub entry to return</param>
        /// <returns>the personal directory sub entry that matches the given id</returns>
        public PersonalDirectorySubEntry LoadPersonalDirectorySubEntryByEntryId(int thePersonalDirectoryId, int theEntryId)
        {
            LoadPersonalDirectoryEntry(thePersonalDirectoryId);    // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = FindPersonalDirectorySubEntryByEntryId(thePersonalDirectoryId, theEntryId);
            if (theRow == null)
            {
                _PersonalDirectorySubEntryTA.FillByEntryId(_keySetData.PersonalDirectorySubEntry, thePersonalDirectoryId, theEntryId);
                theRow = FindPersonalDirectorySubEntryByEntryId(thePersonalDirectoryId, theEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectorySubEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectorySubEntryDoesntExist);
            }
            return new PersonalDirectorySubEntry(theRow);
        }

        /// <summary>
        /// Fetches a personal directory sub entry that matches the given id.
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of parent personal directory</param>
        /// <param name="theExternalId">the external id of the personal directory sub entry to return</param>
        /// <returns>the personal directory sub entry that matches the given id</returns>
        public PersonalDirectorySubEntry LoadPersonalDirectorySubEntryByExternalId(int thePersonalDirectoryId, int theExternalId)
        {
            LoadPersonalDirectoryEntry(thePersonalDirectoryId);    // Will thrown an exception if the row doesn't exist
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = FindPersonalDirectorySubEntryByExternalId(thePersonalDirectoryId, theExternalId);
            if (theRow == null)
            {
                _PersonalDirectorySubEntryTA.FillByExternalId(_keySetData.PersonalDirectorySubEntry, thePersonalDirectoryId, theExternalId);
                theRow = FindPersonalDirectorySubEntryByExternalId(thePersonalDirectoryId, theExternalId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectorySubEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectorySubEntryDoesntExist);
            }
            return new PersonalDirectorySubEntry(theRow);
        }

        /// <summary>
        /// Returns true if a personal directory sub entry exists with the provided external id of the specified personal directory
        /// </summary>
        /// <param name="thePersonalDirectoryId">the personal directory to search within</param>
        /// <param name="theExternalId">the external id to search for</param>
        /// <returns>true if it exists</returns>
        public bool DoesPersonalDirectorySubEntryExist(int thePersonalDirectoryId, int theExternalId)
        {
            if (FindPersonalDirectorySubEntryByExternalId(thePersonalDirectoryId, theExternalId) == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Attempts to find a row in the personal directory table with the given external id of the specified parent personal directory
        /// </summary>
        /// <param name="theExternalId">the external id to locate</param>
        /// <param name="theParentId">the parent id to filter by</param>
        /// <returns>the row if exists in the dataset, null if not</returns>
        private DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow FindPersonalDirectorySubEntryByExternalId(int theParentId, int theExternalId)
        {
            string filter = string.Format("{0} = {1} AND {2} = {3}", _keySetData.PersonalDirectorySubEntry.ExternalIDColumn.ColumnName, theExternalId, _keySetData.PersonalDirectorySubEntry.PersonalDirectoryIDColumn.ColumnName, theParentId);

            foreach (DataRow theDataRow in _keySetData.PersonalDirectorySubEntry.Select(filter))
            {
                if (theDataRow.RowState != DataRowState.Deleted)
                {
                    return (DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow)theDataRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Attempts to find a row in the personal directory table with the given user and entry ids
        /// </summary>
        /// <param name="thePersonalDirectoryId">the personal directory id to locate</param>
        /// <param name="theEntryId">the entry id to locate</param>
        /// <returns>the row if exists in the dataset, null if not</returns>
        private DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow FindPersonalDirectorySubEntryByEntryId(int thePersonalDirectoryId, int theEntryId)
        {
            foreach (DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow in _keySetData.PersonalDirectorySubEntry)
            {
                if ((theRow.RowState != DataRowState.Deleted) &&
                    (theRow.PersonalDirectoryID == thePersonalDirectoryId) &&
                    (theRow.EntryID == theEntryId))
                {
                    return theRow;
                }
            }
            return null;
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Fetches a personal directory subentry that matches the given PD id and entry id
        /// Note: If subentry is not in the UserPersonalDirectorySubEntry then a new one will be created for the pd with current subentry data
        /// </summary>
        /// <param name="thePersonalDirectoryId">the pd id of directory to return</param>
        /// <param name="theEntryId">the entry id of directory to return</param>
        /// <returns>the personal directory subentry that matches the given id</returns>
        public PersonalDirectorySubEntry FetchPersonalDirectorySubEntryByEntry(int thePersonalDirectoryId, int theEntryId)
        {
            // The same TidyUp pattern as for personal entries: fetching clears TidyUpFlag, or
            // creates the row if it is missing.
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = LoadPersonalDirectorySubEntryRowByEntry(thePersonalDirectoryId, theEntryId);
            if (theRow == null)
            {
                theRow = CreatePersonalDirectorySubEntryRow(thePersonalDirectoryId, theEntryId);
            }
            theRow.TidyUpFlag = false;
            return new PersonalDirectorySubEntry(theRow);
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Loads the Personal Directory Entries that correspond to the given personal directory ids that are tagged for tidy up
        /// </summary>
        /// <param name="thePersonalDirectoryId">the Personal Directory Id</param>
        /// <returns>A list of Personal Directory Sub Entry id's tagged with tidy up = true</returns>
        public ReadOnlyCollection<int> GetPersonalDirectorySubEntriesForTidyUp(int thePersonalDirectoryId)
        {
            List<int> theEntryList = new List<int>();

            string filter = GetPersonalDirectorySubEntriesByTidyUpFilter(thePersonalDirectoryId);

            foreach (DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow in _keySetData.PersonalDirectorySubEntry.Select(filter))
            {
                theEntryList.Add(theRow.ID);
            }
            return theEntryList.AsReadOnly();
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Loads the Personal Directory Subentry that correspond to the given PD id and entry id
        /// </summary>
        /// <param name="thePersonalDirectoryId">the pd id to locate</param>
        /// <param name="theEntryId">the entry id to locate</param>
        /// <returns>the personal directory sub entry row that matches the given criteria</returns>
        private DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow LoadPersonalDirectorySubEntryRowByEntry(int thePersonalDirectoryId, int theEntryId)
        {
            string filter = GetPersonalDirectorySubEntryByEntryFilter(thePersonalDirectoryId, theEntryId);

            DataRow[] theRows = _keySetData.PersonalDirectorySubEntry.Select(filter);

            if (theRows.Length > 0)
            {
                return theRows[0] as DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow;
            }
            return null;
        }


        /// <summary>
        /// This is a TidyUp Method
        /// Creates a second PD SubEntry with matching PersonalDirectoryId and EntryId
        /// </summary>
        /// <param name="thePersonalDirectoryId">the pd id to locate</param>
        /// <param name="theEntryId">the entry id to locate</param>
        /// <returns>the Personal Directory SubEntry</returns>
        private DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow CreatePersonalDirectorySubEntryRow(int thePersonalDirectoryId, int theEntryId)
        {
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = _keySetData.PersonalDirectorySubEntry.NewPersonalDirectorySubEntryRow();
            theRow.PersonalDirectoryID = thePersonalDirectoryId;
            theRow.EntryID = theEntryId;
            _keySetData.PersonalDirectorySubEntry.AddPersonalDirectorySubEntryRow(theRow);
            return theRow;
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Creates a filter based on PersonalDirectoryID and EntryID
        /// </summary>
        /// <param name="thePersonalDirectoryId">the Personal Directory Id</param>
        /// <param name="theEntryId">the Entry Id</param>
        /// <returns>A string filter for PersonalDirectoryId and EntryId</returns>
        private string GetPersonalDirectorySubEntryByEntryFilter(int thePersonalDirectoryId, int theEntryId)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _keySetData.PersonalDirectorySubEntry.PersonalDirectoryIDColumn.ColumnName, thePersonalDirectoryId,
                _keySetData.PersonalDirectorySubEntry.EntryIDColumn.ColumnName, theEntryId);
        }

        /// <summary>
        /// This is a TidyUp Method
        /// Create a filter based on PersonalDirectoryId and TidyUpFlag
        /// </summary>
        /// <param name="thePersonalDirectoryId">the Personal Directory Id</param>
        /// <returns>A string filter for PersonalDirectoryId and TidyUpFlag</returns>
        private string GetPersonalDirectorySubEntriesByTidyUpFilter(int thePersonalDirectoryId)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _keySetData.PersonalDirectorySubEntry.PersonalDirectoryIDColumn.ColumnName, thePersonalDirectoryId,
                _keySetData.PersonalDirectorySubEntry.TidyUpFlagColumn.ColumnName, bool.TrueString);
        }

        /// <summary>
        /// Fetches all personal directory sub entries under a personal directory entry.
        /// </summary>
        /// <param name="thePersonalDirectoryId">the id of the personal directory entry</param>
        /// <returns>the personal directory sub entries under the given personal directory entry</returns>        
        public ReadOnlyCollection<PersonalDirectorySubEntry> ListPersonalDirectorySubEntriesByPD_ID(int thePersonalDirectoryId)
        {
            // The parent is checked first. A missing personal directory throws instead of giving
            // an empty list.
            LoadPersonalDirectoryEntry(thePersonalDirectoryId);

            List<PersonalDirectorySubEntry> entries = new List<PersonalDirectorySubEntry>();

            foreach (DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow row in _PersonalDirectorySubEntryTA.GetDataByPersonalDirectoryID(thePersonalDirectoryId))
            {
                if (_keySetData.PersonalDirectorySubEntry.FindByID(row.ID) == null)
                {
                    _keySetData.PersonalDirectorySubEntry.ImportRow(row);
                }
            }

            // The list comes from the cache, including sub-entries added in memory for this
            // directory.
            foreach (DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow row in _keySetData.PersonalDirectorySubEntry)
            {
                if (row.RowState != DataRowState.Deleted &&
                    row.PersonalDirectoryID == thePersonalDirectoryId)
                {
                    entries.Add(new PersonalDirectorySubEntry(row));
                }
            }

            return entries.AsReadOnly();
        }

        /// <summary>
        /// Deletes a personal directory sub entry row
        /// </summary>
        /// <param name="theSubEntryId">The personal directory sub entry id</param>
        public void DeletePersonalDirectorySubEntry(int theSubEntryId)
        {
            // Always filled from the database, like DeletePersonalDirectoryEntry.
            _PersonalDirectorySubEntryTA.FillByID(_keySetData.PersonalDirectorySubEntry, theSubEntryId);
            DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow theRow = _keySetData.PersonalDirectorySubEntry.FindByID(theSubEntryId);
            if (theRow != null)
            {
                theRow.Delete();   // Delete link rows by DBCascade
            }
        }

        /// <summary>
        /// Calculates the next personal directory sub entry id for use by the CMS
        /// </summary>
        /// <param name="thePersonalDirectoryId">personal directory to test against</param>
        /// <returns>the next personal directory sub entry id</returns>
        public int CalculateNextPDSubEntryIDForCMS(int thePersonalDirectoryId)
        {
            // As with entries, ids of 10000 and above are skipped. For example, with ids 1, 2 and
            // 15000 the result is 3.
            ReadOnlyCollection<PersonalDirectorySubEntry> theEntries = ListPersonalDirectorySubEntriesByPD_ID(thePersonalDirectoryId);
            int highestSubEntryId = 0;

            foreach (var entry in theEntries)
            {
                if ((entry.EntryID < PersonalDirectorySubEntry.kDeviceEntryRangeMin) &&
                    (entry.EntryID > highestSubEntryId))
                {
                    highestSubEntryId = entry.EntryID;
                }
            }

            highestSubEntryId += 1;
            return highestSubEntryId;
        }
        #endregion Personal Directory SubEntry

        #region KeyEntry

        /// <summary>
        /// Creates a new key entry with a single position
        /// </summary>
        /// <param name="theLinkType">the link type</param>
        /// <param name="hasKeyPageId">a flag indicating whether the key is being inserted into a key page</param>
        /// <param name="page">The sip client page on which the key should be inserted</param>
        /// <returns>the KeyEntry object</returns>
        public KeyEntry CreateKeyEntry_Normal(KeyLinkType theLinkType, bool hasKeyPageId, short page)
        {
            // The position must take its KeyEntryID from the new entry row before either row is
            // added. The ID comes from the new row's default, which the database later replaces on
            // insert.
            DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow = _keySetData.KeyEntry.NewKeyEntryRow();
            keyEntryRow.LinkType = (int)theLinkType;

            var keyPositionRow = _keySetData.KeyPosition.NewKeyPositionRow();
            keyPositionRow.KeyEntryID = keyEntryRow.ID;
            keyPositionRow.Page = page;


            // With a key page, OnKeyPagePolicy is left at the column default. The key page logic
            // is expected to set it.
            if (!hasKeyPageId)
            {
                // set to default value only if the key is not going to be inserted in the key page
                keyPositionRow.OnKeyPagePolicy = false;
            }

            // The entry is added before the position, so the relation between the two tables is
            // satisfied when the position is added.
            _keySetData.KeyEntry.AddKeyEntryRow(keyEntryRow);
            _keySetData.KeyPosition.AddKeyPositionRow(keyPositionRow);

            var keyPositions = new List<KeyPosition> { new KeyPosition(keyPositionRow) };
            return new KeyEntry(keyEntryRow, keyPositions);
        }

        /// <summary>
        /// Creates a new alias position for a key entry
        /// </summary>
        /// <param name="keyEntry"></param>
        /// <param name="newKeyIndex"></param>
        /// <param name="newPage"></param>
        /// <param name="subIndex"></param>
        /// <param name="keyTilePosition">the position of the key's tile</param>
        /// <param name="keyTileSize">the size of the key's tile</param>
        /// <param name="ariaClickKeyPosition">the ARIA Click key position in a Paginated key</param>
        /// <returns>the updated key entry</returns>
        public KeyEntry CreateKeyEntry_Alias(KeyEntry keyEntry, short newKeyIndex, short newPage, short subIndex = 0, KeyTilePosition? keyTilePosition = null, KeyTileSize? keyTileSize = null, short ariaClickKeyPosition = 0)
        {
            var newKeyPosition = _keySetData.KeyPosition.NewKeyPositionRow();

            newKeyPosition.KeyEntryID = keyEntry.Id;
            newKeyPosition.KeyIndex = newKeyIndex;
            newKeyPosition.Page = newPage;
            newKeyPosition.OnKeyPagePolicy = false;
            // A sub index of 0 and an ARIA click position of 0 mean that no value is set, so both
            // are stored as NULL instead of 0.
            if (subIndex == 0)
            {
                newKeyPosition.SetSubIndexNull();
            }
            else
            {
                newKeyPosition.SubIndex = subIndex;
            }
            if (ariaClickKeyPosition == 0)
            {
                newKeyPosition.SetARIAClickKeyPositionNull();
            }
            else
            {
                newKeyPosition.ARIAClickKeyPosition = ariaClickKeyPosition;
            }

            // Tile columns are set only when both position and size are supplied. Having only one
            // of them leaves all four tile columns at their defaults.
            if (keyTilePosition != null && keyTileSize != null)
            {
                newKeyPosition.TileX = keyTilePosition.Value.X;
                newKeyPosition.TileY = keyTilePosition.Value.Y;
                newKeyPosition.TileHeight = keyTileSize.Value.Height;
                newKeyPosition.TileWidth = keyTileSize.Value.Width;
            }

            _keySetData.KeyPosition.AddKeyPositionRow(newKeyPosition);

            var updatedPositions = new List<KeyPosition>();
            // A new KeyEntry is built on the same row with the longer list of positions. The
            // object passed in still holds the old list.
            foreach (var position in keyEntry.KeyPositions)
            {
                updatedPositions.Add(position);
            }
            updatedPositions.Add(new KeyPosition(newKeyPosition));

            return new KeyEntry(keyEntry.KeyEntryRow, updatedPositions);
        }

        /// <summary>
        /// Creates a user key on a user key page by updating the legacy paged key sub index and pkid fields.
        /// </summary>
        /// <param name="conn">The sql connection</param>
        /// <param name="tran">The sql transaction</param>
        /// <param name="keyEntryId">The key entry id</param>
        /// <param name="keyPageId">The key page id</param>
        public KeyEntry CreateKeyEntry_UserKeyPage(SqlConnection conn, SqlTransaction tran, int keyEntryId, int keyPageId)
        {
            const string storedProcName = "KeyEntryInsertForUserKeyPagePolicy";
            var parameters = new[] {
                new SqlParameter("KeyEntryId", keyEntryId),
                new SqlParameter("KeyPageID", keyPageId)
            };

            try
            {
                // The procedure changes the key directly in the database, so the entry is reloaded
                // afterwards to show its result.
                SqlHelper.ExecuteQueryProcedure(conn, storedProcName, parameters, tran);

                return LoadKeyEntry(keyEntryId);
            }
            catch (SqlException e)
            {
                // If HandleSqlException returns instead of throwing, the method falls through and
                // returns null.
                HandleSqlException(e);
            }

            return null;
        }

        /// <summary>
        /// Updates the key entry by reassigning the paged key identity
        /// </summary>
        /// <param name="conn">The sql connection</param>
        /// <param name="tran">The sql transaction</param>
        /// <param name="keyEntryId">The key entry id</param>
        public void UpdateKeyEntry_PagedKeyIdentity(SqlConnection conn, SqlTransaction tran, int keyEntryId)
        {
            const string storedProcName = "KeyEntry_PagedKeyIdentity_MoveUpdate";
            var parameters = new[] {
                new SqlParameter("KeyEntryId", keyEntryId)
            };

            try
            {
                SqlHelper.ExecuteQueryProcedure(conn, storedProcName, parameters, tran);
                // The row is refilled after the procedure because ClearBeforeFill is false. The
                // fill merges the new values into the cached row.
                _KeyEntryTA.FillByID(_keySetData.KeyEntry, keyEntryId);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
        }

        /// <summary>
        /// Calculate the next available paged key identity
        /// </summary>
        /// <param name="conn">The sql connection</param>
        /// <param name="tran">The sql transaction</param>
        /// <param name="userid">The user id</param>
        /// <param name="page">The page number</param>
        /// <param name="pageKeyIdentity">The page key identity</param>
        /// <returns>The calculated pkid</returns>
        public short GetCalculatePageKeyIdentity(SqlConnection conn, SqlTransaction tran, int? userid, int page, int? pageKeyIdentity)
        {
            const string storedProcName = "KeyEntryGetCalculatePageKeyIdentity";

            var parameters = new[]
                                 {
                                     new SqlParameter("UserId", SqlHelper.GetValueOrDBNull(userid)),
                                     new SqlParameter("Page", page),
                                     new SqlParameter("PagedKeyIdentity", SqlHelper.GetValueOrDBNull(pageKeyIdentity))
                                 };

            // A database NULL from the procedure makes Convert.ToInt16 return 0.
            return Convert.ToInt16(SqlHelper.GetValueFromQueryProcedure(conn, storedProcName, parameters, tran));
        }

        /// <summary>
        /// Get the legacy sub index for key entries across all pages
        /// </summary>
        /// <param name="userid">The user id</param>
        /// <param name="keyEntryId">The key entry id</param>
        /// <returns>The legacy sub index</returns>
        public short GetLegacyPagedKeySubIndex(int? userid, int keyEntryId)
        {
            return (short)_KeyEntryTA.KeyEntryGetLegacyPagedKeySubIndex(userid, keyEntryId);
        }

        /// <summary>
        /// Calculate the next available sub index for an position and ARIA key
        /// </summary>
        /// <param name="conn">The sql connection</param>
        /// <param name="tran">The sql transaction</param>
        /// <param name="keyEntryId">The key entry id</param>
        /// <param name="page">The page number</param>
        /// <param name="subIndex">The sub index</param>
        /// <returns>The calculated sub index</returns>
        public short GetCalculateSubIndex(SqlConnection conn, SqlTransaction tran, int? keyEntryId, int page, int? subIndex)
        {
            const string storedProcName = "KeyPositionGetCalculateSubIndex";

            var parameters = new[]
                                 {
                                     new SqlParameter("KeyEntryId", SqlHelper.GetValueOrDBNull(keyEntryId)),
                                     new SqlParameter("Page", page),
                                     new SqlParameter("SubIndex", SqlHelper.GetValueOrDBNull(subIndex))
                                 };

            return Convert.ToInt16(SqlHelper.GetValueFromQueryProcedure(conn, storedProcName, parameters, tran));
        }

        /// <summary>
        /// Deletes a key entry and packs all the other keys on the configured page following the deleted key
        /// </summary>
        /// <param name="conn">The sql connection</param>
        /// <param name="tran">The sql transaction</param>
        /// <returns>The number of keys updated</returns>
        public short KeyEntryDeletePaginatedKey(SqlConnection conn, SqlTransaction tran, int? userid, KeyEntryType keyEntryType, int page, short keyIndex)
        {
            const string storedProcName = "KeyEntryDeletePaginatedKey";
            var parameters = new[]
                                 {
                                     new SqlParameter("UserId", SqlHelper.GetValueOrDBNull(userid)),
                                     new SqlParameter("KeyEntryType", (int)keyEntryType),
                                     new SqlParameter("Page", page),
                                     new SqlParameter("KeyIndex", keyIndex)
                                 };
            try
            {
                return Convert.ToInt16(SqlHelper.GetValueFromQueryProcedure(conn, storedProcName, parameters, tran));
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }

            // The method must return a value, so reaching this line signals that
            // HandleSqlException returned instead of throwing.
            throw new BadLogicException("KeyEntryDeletePaginatedKey reached end without handing exception.");
        }

        /// <summary>
        /// Deletes a key entry and key positions except those under the User Policy Page
        /// </summary>
        /// <param name="conn">The sql connection</param>
        /// <param name="tran">The sql transaction</param>
        public void DeleteKeyEntryKeepAliases(SqlConnection conn, SqlTransaction tran, int keyEntryId)
        {
            const string storedProcName = "KeyEntryDeleteKeepAliases";
            var parameters = new SqlParameter[]
                   {
                       new SqlParameter("KeyEntryId", keyEntryId)
                   };
            try
            {
                SqlHelper.ExecuteQueryProcedure(conn, storedProcName, parameters, tran);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
        }

        /// <summary>
        /// returns the Key Positions for a given KeyEntryId
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <returns>Return the Key Positions</returns>
        private IEnumerable<KeyPosition> LoadKeyPositionsForKeyEntry(int keyEntryId)
        {
            string filter = string.Format("{0} = {1}", _keySetData.KeyPosition.KeyEntryIDColumn.ColumnName, keyEntryId);

            // Deleted rows are included in this search. A key whose positions were all deleted in
            // memory is then not refilled from the database, which would resurrect those
            // positions.
            DataRow[] theRows = _keySetData.KeyPosition.Select(filter,
                null,
                DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);

            // The database is queried only when no row of any listed state exists for the entry.
            // After a fill, the default Select returns the current, non-deleted rows.
            if (theRows.Length == 0)
            {
                _KeyPositionTA.FillByKeyEntryID(_keySetData.KeyPosition, keyEntryId);
                theRows = _keySetData.KeyPosition.Select(filter);
            }

            return (theRows as DirectoryKeySetupDataSet.KeyPositionRow[]).AsEnumerable().Select(k =>
            {
                return new KeyPosition(k);
            });
        }

        /// <summary>
        /// Get all key positions for an entry
        /// </summary>
        /// <param name="keyEntryId"></param>
        /// <returns>a list of key positions</returns>
        private IEnumerable<KeyPosition> GetKeyPositionsForKeyEntry(int keyEntryId)
        {
            // The rows go into a separate table, not the cache, so they cannot overwrite or
            // duplicate cached position rows.
            var tempTable = _KeyPositionTA.GetDataByKeyEntryID(keyEntryId);
            var rows = new List<DirectoryKeySetupDataSet.KeyPositionRow>();
            foreach (var row in tempTable.Rows)
            {
                rows.Add(row as DirectoryKeySetupDataSet.KeyPositionRow);
            }
            return rows.AsEnumerable().Select(k =>
            {
                return new KeyPosition(k);
            });
        }

        /// <summary>
        /// Loads the Key Entry that corresponds to the given key entry id
        /// </summary>
        /// <param name="keyEntryId">the kep entry id to locate</param>
        /// <returns>the Key Entry row that matches the given criteria</returns>
        public KeyEntry LoadKeyEntry(int keyEntryId)
        {
            return new KeyEntry(LoadKeyEntryRow(keyEntryId), LoadKeyPositionsForKeyEntry(keyEntryId));
        }

        /// <summary>
        /// fetches the Key Entry from database without harming the datatable cache
        /// </summary>
        /// <param name="keyEntryId"></param>
        /// <returns></returns>
        public KeyEntry GetKeyEntry(int keyEntryId)
        {
            return new KeyEntry(GetKeyEntryRow(keyEntryId), GetKeyPositionsForKeyEntry(keyEntryId));
        }

        /// <summary>
        /// Returns the Key Entry row that corresponds to the given keyEntryId
        /// </summary>
        /// <param name="keyEntryId">the key entry id to locate</param>
        /// <returns></returns>
        private DirectoryKeySetupDataSet.KeyEntryRow LoadKeyEntryRow(int keyEntryId)
        {

            // Cache first, then the database. A row found but marked Deleted is treated the same
            // as a missing one.
            DirectoryKeySetupDataSet.KeyEntryRow theRow = _keySetData.KeyEntry.FindByID(keyEntryId);

            if (theRow == null)
            {
                _KeyEntryTA.FillByID(_keySetData.KeyEntry, keyEntryId);
                theRow = _keySetData.KeyEntry.FindByID(keyEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
            return theRow;
        }

        /// <summary>
        /// Returns the Key Entry row that corresponds to the given keyEntryId
        /// </summary>
        /// <param name="keyEntryId">the key entry id to locate</param>
        /// <returns></returns>
        private DirectoryKeySetupDataSet.KeyEntryRow GetKeyEntryRow(int keyEntryId)
        {
            // This reads into a temporary table. Exactly one row is required, and zero rows, or
            // more than one, throw RowDoesNotExistException.
            var keyEntryTable = _KeyEntryTA.GetDataByID(keyEntryId);


            if (keyEntryTable.Rows.Count == 1)
            {
                return keyEntryTable.Rows[0] as DirectoryKeySetupDataSet.KeyEntryRow;
            }
            throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
        }

        /// <summary>
        /// Loads the Key Position that corresponds to the given key entry id
        /// </summary>
        /// <param name="keyPositionId">the kep entry id to locate</param>
        /// <returns>the Key Entry row that matches the given criteria</returns>
        public KeyPosition LoadKeyPosition(int keyPositionId)
        {
            return new KeyPosition(LoadKeyPositionRow(keyPositionId));
        }


        /// <summary>
        /// fetches the Key Position from database without harming the datatable cache
        /// </summary>
        /// <param name="keyPositionId"></param>
        /// <returns></returns>
        public KeyPosition GetKeyPosition(int keyPositionId)
        {
            return new KeyPosition(GetKeyPositionRow(keyPositionId));
        }


        /// <summary>
        /// Returns the Key Position row that corresponds to the given keyPositionId
        /// </summary>
        /// <param name="keyPositionId">the key entry id to locate</param>
        /// <returns></returns>
        private DirectoryKeySetupDataSet.KeyPositionRow LoadKeyPositionRow(int keyPositionId)
        {

            // Same pattern as LoadKeyEntryRow. The message reused here is the key-entry-missing
            // text.
            DirectoryKeySetupDataSet.KeyPositionRow theRow = _keySetData.KeyPosition.FindByID(keyPositionId);

            if (theRow == null)
            {
                _KeyPositionTA.FillByID(_keySetData.KeyPosition, keyPositionId);
                theRow = _keySetData.KeyPosition.FindByID(keyPositionId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
            return theRow;
        }

        /// <summary>
        /// Returns the Key Position row that corresponds to the given keyPositionId
        /// </summary>
        /// <param name="keyPositionId">the key entry id to locate</param>
        /// <returns></returns>
        private DirectoryKeySetupDataSet.KeyPositionRow GetKeyPositionRow(int keyPositionId)
        {
            // Same as GetKeyEntryRow, but for one position. The cached KeyPosition table is not
            // touched.
            var keyPositionTable = _KeyPositionTA.GetDataByID(keyPositionId);


            if (keyPositionTable.Rows.Count == 1)
            {
                return keyPositionTable.Rows[0] as DirectoryKeySetupDataSet.KeyPositionRow;
            }
            throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
        }

        /// <summary>
        /// Loads the Key Entry row that matches the given entry, page and index, if exists
        /// </summary>
        /// <param name="keyOwner">the key owner to locate</param>
        /// <param name="keyIndex">the index to locate</param>
        /// <param name="page">the page to locate</param>
        /// <returns>the Key Entry that matches the given entry, page and index, or null</returns>
        public KeyEntry LoadKeyEntryByPosition(IKeyOwner keyOwner, short keyIndex, short page)
        {
            DirectoryKeySetupDataSet.KeyEntryDataTable tempTable = LoadKeyEntryByPositionDataTable(keyOwner, keyIndex, page);
            return LoadKeysFromDataTable(tempTable);
        }


        /// <summary>
        /// Loads the Key Entry row that matches the given entry, page and index, if exists
        /// </summary>
        /// <param name="keyOwner">the key owner to locate</param>
        /// <param name="x">the tile x-coordinate to locate</param>
        /// <param name="y">the tile y-coordinate to locate</param>
        /// <param name="page">the page to locate</param>
        /// <returns>the Key Entry that matches the given entry, page and index, or null</returns>
        public KeyEntry LoadKeyEntryByTilePosition(IKeyOwner keyOwner, short x, short y, short page)
        {
            DirectoryKeySetupDataSet.KeyEntryDataTable tempTable = LoadKeyEntryByTilePositionDataTable(keyOwner, x, y, page);
            return LoadKeysFromDataTable(tempTable);
        }

        /// <summary>
        /// Loads the Key Entry row that matches the given user id and paged key identity
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <param name="pagedKeyIdentity">The paged key identity</param>
        /// <returns>the Key Entry that matches the given user id and paged key identity</returns>
        public KeyEntry LoadKeyEntryByPagedKeyIdentity(int userId, short pagedKeyIdentity)
        {
            // Paged key identity 0 denotes a fixed key, and such keys are never looked up by
            // identity.
            if (pagedKeyIdentity == 0)
            {
                throw new BadLogicException("Can't load fixed key by paged key identity.");
            }
            var tempTable = _KeyEntryTA.GetDataByUserPagedKeyIdentity(userId, pagedKeyIdentity);
            return LoadKeysFromDataTable(tempTable);
        }


        /// <summary>
        /// Loads a list of Key Entries that match the given key page
        /// </summary>
        /// <param name="keyOwner">the key owner to locate</param>
        /// <param name="page">the page to locate</param>
        /// <param name="orderForReindexing">If true, will reorder keys in acsending order</param>
        /// <param name="layoutType">The turret layout type</param>
        /// <returns>the Key Entry rows that match the given criteria</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesByPage(IKeyOwner keyOwner, short? page, bool orderForReindexing, TurretLayoutType layoutType)
        {
            DirectoryKeySetupDataSet.KeyEntryDataTable tempTable = LoadKeyEntryByPageDataTable(keyOwner, page, layoutType);

            // Every listed row is imported into the cache, with its positions loaded, as it is
            // turned into a KeyEntry.
            return FilterKeyEntryRows(tempTable, orderForReindexing).Select(ImportAndConstructKeyEntry).ToList().AsReadOnly();
        }

        /// <summary>
        /// Imports a key entry row into memory and returns a KeyEntry business object
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private KeyEntry ImportAndConstructKeyEntry(DirectoryKeySetupDataSet.KeyEntryRow row)
        {
            var newRow = ImportKeyEntryRow(row);
            return new KeyEntry(newRow, LoadKeyPositionsForKeyEntry(newRow.ID));
        }

        /// <summary>
        /// Filters key entries to be loaded into business model
        /// </summary>
        /// <param name="keyEntryDataTable">the key entry data table</param>
        /// <param name="orderForReindexing">Order Key positions for reindexing</param>
        /// <returns>rows available for business entity construction</returns>
        private IEnumerable<DirectoryKeySetupDataSet.KeyEntryRow> FilterKeyEntryRows(DirectoryKeySetupDataSet.KeyEntryDataTable keyEntryDataTable, bool orderForReindexing)
        {
            if (orderForReindexing)
            {
                // Sorting uses the key position's KeyIndex column name in descending order. The
                // key entry table must carry a column with the same name for this sort to apply.
                return keyEntryDataTable.Select(null, ReOrderIndexExpression).Cast<DirectoryKeySetupDataSet.KeyEntryRow>();
            }

            return keyEntryDataTable;
        }

        private string ReOrderIndexExpression
        {
            get { return _keySetData.KeyPosition.KeyIndexColumn.ColumnName + " DESC"; }
        }

        /// <summary>
        /// Loads a list of Key Entries that match the given pbx appearance, entry and user
        /// </summary>
        /// <param name="appearanceId">the appearance id</param>
        /// <param name="userId">the user id to locate</param>
        /// <returns>the Key Entry rows that match the given criteria</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesForPBXAppUser(int appearanceId, int userId)
        {
            var tempTable = _KeyEntryTA.GetDataByPBXAppIDUserID(appearanceId, userId);
            return ListKeysFromDataTable(tempTable);
        }


        /// <summary>
        /// Loads a list of Key Entries that match the given appearance id
        /// </summary>
        /// <param name="appearanceId">the appearance id</param>
        /// <returns>the Key Entry rows that match the given criteria</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesByPBXAppId(int appearanceId)
        {
            var tempTable = _KeyEntryTA.GetDataByPBXAppId(appearanceId);
            return ListKeysFromDataTable(tempTable);
        }


        /// <summary>
        /// Loads a list of Key Entries that match the given voice service entry and user
        /// </summary>
        /// <param name="voiceServiceId">the voice service id</param>
        /// <param name="userId">the user id</param>
        /// <returns>the Key Entry rows that match the given criteria</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesByVSUser(int voiceServiceId, int userId)
        {
            var tempTable = _KeyEntryTA.GetDataByVSUser(voiceServiceId, userId);
            return ListKeysFromDataTable(tempTable);
        }

        /// <summary>
        /// Returns the last row of keys for the specified user id
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <returns>A KeyEntry insance containing last row of keys</returns>
        public ReadOnlyCollection<KeyEntry> ListVirtualTiles(int userId)
        {
            var tempTable = _KeyEntryTA.ListVirtualTiles(userId);
            return ListKeysFromDataTable(tempTable);
        }

        /// <summary>
        /// Deletes a Key entry row
        /// </summary>
        /// <param name="theKeyEntryId">The key entry id</param>
        public void DeleteKeyEntry(int theKeyEntryId, bool canRemoveAllKeyPositions = false)
        {
            // Fill only on a cache miss, so a row with pending changes is not overwritten.
            if (_keySetData.KeyEntry.FindByID(theKeyEntryId) == null)
            {
                _KeyEntryTA.FillByID(_keySetData.KeyEntry, theKeyEntryId);
            }
            DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow = _keySetData.KeyEntry.FindByID(theKeyEntryId);
            if (keyEntryRow != null)
            {
                var keyPositions = LoadKeyPositionsForKeyEntry(keyEntryRow.ID);
                var keyEntry = new KeyEntry(keyEntryRow, keyPositions);
                // A key with more than one position can be deleted only when the caller passes
                // canRemoveAllKeyPositions. Otherwise its aliases would be removed without the
                // caller asking for it.
                if (keyPositions.Count() > 1 && !canRemoveAllKeyPositions)
                {
                    throw new BadLogicException("Cannot delete key with outstanding positions");
                }
                // User policy keys and key layout policy keys must never be deleted through this
                // path. They throw before any row is marked.
                if (keyEntry.IsUserPolicyKey)
                {
                    throw new BadLogicException("Cannot delete user policy keys directly");
                }
                if (keyEntry.IsKeyLayoutPolicyKey)
                {
                    throw new BadLogicException("Cannot delete key layout policy keys");
                }
                // Only the entry row is marked Deleted here. Its links and positions are removed
                // by the database cascade when Update writes the delete.
                keyEntryRow.Delete();   // Delete link rows by DBCascade
            }
        }

        /// <summary>
        /// Deletes a key position row, or the whole key entry if it is the last position
        /// </summary>
        /// <param name="keyEntryId">The key entry id</param>
        /// <param name="keyPositionId">The key position id</param>
        public void DeleteKeyPosition(int keyEntryId, int keyPositionId)
        {
            if (_keySetData.KeyEntry.FindByID(keyEntryId) == null)
            {
                _KeyEntryTA.FillByID(_keySetData.KeyEntry, keyEntryId);
            }
            DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow = _keySetData.KeyEntry.FindByID(keyEntryId);
            if (keyEntryRow != null)
            {
                var keyPositions = LoadKeyPositionsForKeyEntry(keyEntryRow.ID);
                var keyEntry = new KeyEntry(keyEntryRow, keyPositions);
                // When only one position is left, the whole entry is deleted instead, so a key
                // entry never exists without a position.
                if (keyEntryRow.GetKeyPositionRows().Count() == 1)
                {
                    // DeleteKeyEntry is called with its default arguments, so it applies its own
                    // policy checks.
                    DeleteKeyEntry(keyEntryId);
                    return;
                }

                if (_keySetData.KeyPosition.FindByID(keyPositionId) == null)
                {
                    _KeyPositionTA.FillByID(_keySetData.KeyPosition, keyPositionId);
                }
                DirectoryKeySetupDataSet.KeyPositionRow keyPositionRow = _keySetData.KeyPosition.FindByID(keyPositionId);
                if (keyPositionRow != null)
                {
                    // A user policy key may lose an alias position. It may not lose a position on
                    // the key page policy.
                    if (keyEntry.IsUserPolicyKey && keyPositionRow.OnKeyPagePolicy)
                    {
                        throw new BadLogicException("Cannot delete user policy keys directly");
                    }
                    if (keyEntry.IsKeyLayoutPolicyKey)
                    {
                        throw new BadLogicException("Cannot delete key layout policy keys");
                    }
                    keyPositionRow.Delete();   // Delete link rows by DBCascade
                }
            }
        }

        /// <summary>
        /// Calculate the count of paged keys on the user's turret.
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="keyEntryType">The type of key to be counted as a paged key</param>
        /// <param name="startPageNumber">The start page to count from</param>
        /// <param name="endPageNumber">The end page to count to</param>
        /// <returns>The count of keys</returns>
        public int GetPagedKeyEntryCount(int userId, KeyEntryType keyEntryType, short startPageNumber, short endPageNumber)
        {
            return (int)_KeyEntryTA.GetPagedKeyEntryCount(userId, (int)keyEntryType, startPageNumber, endPageNumber);
        }

        /// <summary>
        /// Loads the key entry corresponding to the keyOwner at the specified page and key index
        /// </summary>
        /// <param name="keyOwner">the key owner to locate</param>
        /// <param name="page">the page to locate</param>
        private DirectoryKeySetupDataSet.KeyEntryDataTable LoadKeyEntryByTilePositionDataTable(IKeyOwner keyOwner, short tileX, short tileY, short page)
        {
            // Only a user can own tiles. Page and layout owners throw BadLogicException.
            if (keyOwner.UserID != null)
            {
                // User is the owner
                return _KeyEntryTA.GetDataByUserAndTilePosition(keyOwner.UserID, tileX, tileY, page);
            }
            throw new BadLogicException("Unexpected owner in LoadKeyEntryByTilePositionDataTable");
        }

        /// <summary>
        /// Loads the key entry corresponding to the keyOwner at the specified page and key index
        /// </summary>
        /// <param name="keyOwner">the key owner to locate</param>
        /// <param name="keyIndex">the key index to locate</param>
        /// <param name="page">the page to locate</param>
        private DirectoryKeySetupDataSet.KeyEntryDataTable LoadKeyEntryByPositionDataTable(IKeyOwner keyOwner, short keyIndex, short page)
        {
            // The owner's user id is checked first, then the key page, then the key layout. If
            // more than one is set, the first non-null one decides.
            if (keyOwner.UserID != null)
            {
                // User is the owner
                return _KeyEntryTA.GetDataByUserAndPosition(keyOwner.UserID, keyIndex, page);
            }
            if (keyOwner.KeyPageID != null)
            {
                // Key Page is the owner
                return _KeyEntryTA.GetDataByKeyPageAndPosition(keyOwner.KeyPageID, keyIndex);
            }
            if (keyOwner.KeyLayoutID != null)
            {
                // Key Layout is the owner
                return _KeyEntryTA.GetDataByKeyLayoutAndPosition(keyOwner.KeyLayoutID, keyIndex);
            }
            throw new BadLogicException("Unexpected owner in LoadKeyEntryByPositionDataTable");
        }

        /// <summary>
        /// Load the datatable corresponding to keys on the page
        /// </summary>
        /// <param name="keyOwner">the key owner to locate</param>
        /// <param name="page">the page to locate</param>
        private DirectoryKeySetupDataSet.KeyEntryDataTable LoadKeyEntryByPageDataTable(IKeyOwner keyOwner, short? page, TurretLayoutType layoutType)
        {
            if (keyOwner.UserID != null)
            {
                // User is the owner
                return _KeyEntryTA.GetDataByKeyEntryListByUserAndPage(keyOwner.UserID, page, (int)layoutType);
            }
            if (keyOwner.KeyPageID != null)
            {
                // Key Page is the owner
                return _KeyEntryTA.GetDataByKeyPage(keyOwner.KeyPageID);
            }
            if (keyOwner.KeyLayoutID != null)
            {
                // Key Layout is the owner
                return _KeyEntryTA.GetDataByKeyLayout(keyOwner.KeyLayoutID);
            }
            throw new BadLogicException("Unexpected owner in LoadKeyEntryByPageDataTable");
        }

        /// <summary>
        /// Internal method to create a KeyEntry from a filled datatable
        /// </summary>
        /// <param name="tempTable">the datatable containing the key entries</param>
        /// <returns>the KeyEntry</returns>
        private KeyEntry LoadKeysFromDataTable(DirectoryKeySetupDataSet.KeyEntryDataTable tempTable)
        {
            // The lookup must match exactly one key. A result of zero or of more than one throws
            // RowDoesNotExistException.
            if (tempTable.Rows.Count == 1)
            {
                DirectoryKeySetupDataSet.KeyEntryRow nextRow = (tempTable.Rows[0] as DirectoryKeySetupDataSet.KeyEntryRow);

                // The row from the temporary table is merged into the cache, so later edits
                // through the returned KeyEntry are written by Update.
                DirectoryKeySetupDataSet.KeyEntryRow actualRow = ImportKeyEntryRow(nextRow);
                return new KeyEntry(actualRow, LoadKeyPositionsForKeyEntry(actualRow.ID));
            }
            throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
        }

        /// <summary>
        /// Listing method to create a list of KeyEntries from a filled datatable
        /// </summary>
        /// <param name="dataTable">the datatable containing the key entries</param>
        /// <returns>the KeyEntry</returns>
        private ReadOnlyCollection<KeyEntry> ListKeysFromDataTable(DirectoryKeySetupDataSet.KeyEntryDataTable dataTable)
        {
            List<KeyEntry> entries = new List<KeyEntry>();

            foreach (DirectoryKeySetupDataSet.KeyEntryRow theRow in dataTable)
            {
                DirectoryKeySetupDataSet.KeyEntryRow actualRow = ImportKeyEntryRow(theRow);
                entries.Add(new KeyEntry(actualRow, LoadKeyPositionsForKeyEntry(actualRow.ID)));
            }
            return entries.AsReadOnly();
        }

        /// <summary>
        /// Merges a table adapter loaded Key entry into the cached dataset
        /// </summary>
        /// <param name="row">a datarow loaded from a table adapter</param>
        /// <returns>the merged row</returns>
        private DirectoryKeySetupDataSet.KeyEntryRow ImportKeyEntryRow(DirectoryKeySetupDataSet.KeyEntryRow row)
        {
            // An existing cached row is returned as it is, without importing. Its pending changes
            // take priority over the database copy.
            DirectoryKeySetupDataSet.KeyEntryRow result = _keySetData.KeyEntry.FindByID(row.ID);
            if (result == null)
            {
                _keySetData.KeyEntry.ImportRow(row);
                result = _keySetData.KeyEntry.FindByID(row.ID);
            }
            return result;
        }

        /// <summary>
        /// Moves a tile to a new position on the turret
        /// </summary>
        /// <param name="id">The key's entry id</param>
        /// <param name="userId">The user id</param>
        /// <param name="page">The page number</param>
        /// <param name="pagedKeyIdentity">The paged key identity</param>
        /// <param name="keyIndex">The key index</param>
        /// <param name="tilePosition">The x and y coordinates of the tile's top-left corner</param>
        /// <param name="tileSize">The width and height of the tile</param>
        /// <param name="kpId">The old key position id</param>
        public KeyEntry MoveTile(int id, int userId, short page, short pagedKeyIdentity, short keyIndex, KeyTilePosition tilePosition, KeyTileSize tileSize, int kpId)
        {
            // The rows are read fresh from the database with GetKeyEntryRow and GetKeyPositionRow,
            // not from the cache, so the row versions sent below are current.
            DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow = GetKeyEntryRow(id);
            DirectoryKeySetupDataSet.KeyPositionRow keyPositionRow = GetKeyPositionRow(kpId);
            try
            {
                // The rv row versions of the key entry and the position are sent along. The
                // procedure can then reject the move when either row changed after it was read.
                _KeyEntryTA.MoveTile(_keySetData.KeyEntry, id, keyEntryRow.rv, userId, keyPositionRow.ID, keyIndex, page, pagedKeyIdentity, tilePosition.X, tilePosition.Y, tileSize.Width, tileSize.Height, keyPositionRow.rv);
                return LoadKeyEntry(id);
            }
            catch (SqlException e)
            {
                // As in CreateKeyEntry_UserKeyPage, the null return is reached only if the handler
                // does not throw.
                HandleSqlException(e);
            }

            return null;
        }

        /// <summary>
        /// Resizes a single Tile .
        /// </summary>
        /// <param name="id">The key entry id to be resized</param>
        /// <param name="tileSize">The key entry's new tile size</param>
        public KeyEntry ResizeTile(int id, KeyTileSize tileSize)
        {
            DirectoryKeySetupDataSet.KeyPositionRow keyOriginalPosition = null;
            try
            {
                // ResizeTile looks up the position only in the in-memory cache, so the position
                // must have been loaded before this call.
                keyOriginalPosition = _keySetData.KeyPosition.FindByID(id);
                if (keyOriginalPosition == null || keyOriginalPosition.RowState == DataRowState.Deleted)
                {
                    throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
                }
                // Tile width and height change together, checked against the stored row version of
                // the position.
                _KeyEntryTA.ResizeTile(_keySetData.KeyEntry, id, keyOriginalPosition.rv, tileSize.Width, tileSize.Height);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            return LoadKeyEntry(keyOriginalPosition.KeyEntryID);
        }

        /// <summary>
        /// Swaps key positions
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="key1Params">configuration of the first key</param>
        /// <param name="key2Params">configuration of the second key</param>
        public void SwapKeys(int userId, BusinessProcess.Parameters.SwapKeyParams key1Params, BusinessProcess.Parameters.SwapKeyParams key2Params)
        {
            // Both keys are swapped in a single procedure call, so the two positions are never
            // half-updated between calls.
            _KeyEntryTA.SwapKeys(userId, key1Params.PagedKeyIdentity, key1Params.KeyIndex, key1Params.Page, key1Params.TileX, key1Params.TileY, key1Params.TileWidth, key1Params.TileHeight, key1Params.SubIndex, key2Params.PagedKeyIdentity, key2Params.KeyIndex, key2Params.Page, key2Params.TileX, key2Params.TileY, key2Params.TileWidth, key2Params.TileHeight, key2Params.SubIndex);
        }

        /// <summary>
        /// Update the Key Entry alert and returns the new row
        /// </summary>
        /// <param name="id">the key entry id</param>
        /// <param name="alertNumber">the alert number</param>
        /// <param name="alertEnabled">alert enabled</param>
        /// <returns>the Key Entry row that matches the given criteria</returns>
        public KeyEntry UpdateKeyEntryAlert(int id, short alertNumber, bool alertEnabled)
        {
            // Only the cached row is used. A key entry that was never loaded throws
            // RowDoesNotExistException even if it exists in the database.
            DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow = _keySetData.KeyEntry.FindByID(id);
            if (keyEntryRow == null || keyEntryRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
            // The procedure receives the cached row version and refreshes the KeyEntry table.
            // LoadKeyEntry then returns the updated values.
            _KeyEntryTA.UpdateKeyEntryAlert(_keySetData.KeyEntry, id, alertNumber, alertEnabled, keyEntryRow.rv);
            return LoadKeyEntry(id);
        }

        internal static bool IsUserKeyOnUserKeyPage(int? userId, short pageNumber)
        {
            const string sql =
                    @"SELECT COUNT(*) FROM UserKeyPage WHERE userid = @userId AND PageNumber = @page";

            // userId is checked for null before the query runs, so a null user returns false
            // without touching the database.
            return (userId != null) &&
                   (int)SqlHelperBase.GetValueFromQueryCommand(sql,
                                                               new SqlParameter[]
                                                               {
                                                                   new SqlParameter("@userId", userId),
                                                                   new SqlParameter("@page", pageNumber)
                                                               }) > 0;
        }

        #endregion KeyEntry

        #region KeyEntry_Link

        /// <summary>
        /// Creates a new CD key entry link
        /// </summary>
        public CDKeyEntry_Link CreateCDKeyEntry_Link(int theKeyEntryId, int theCorporateDirectoryId)
        {
            // The key entry must exist first. LoadKeyEntry also puts it in the cache for the
            // relation.
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.CDKeyEntry_LinkRow theRow = _keySetData.CDKeyEntry_Link.NewCDKeyEntry_LinkRow();
            CDKeyEntry_Link theEntity = new CDKeyEntry_Link(theRow);
            theEntity.KeyEntryID = theKeyEntryId;
            theEntity.CorporateDirectoryID = theCorporateDirectoryId;
            _keySetData.CDKeyEntry_Link.AddCDKeyEntry_LinkRow(theRow);
            return theEntity;
        }

        /// <summary>
        /// Loads the corporate directory key entry link
        /// </summary>
        /// <param name="theKeyEntryId">the Key Entry Id</param>
        /// <returns>the corporate directory key entry link</returns>
        public CDKeyEntry_Link LoadCDKeyEntry_Link(int theKeyEntryId)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.CDKeyEntry_LinkRow theRow = _keySetData.CDKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            if (theRow == null)
            {
                // The link row is keyed by KeyEntryID, so it is filled using the key entry id.
                _CDKeyEntry_LinkTA.FillByID(_keySetData.CDKeyEntry_Link, theKeyEntryId);
                theRow = _keySetData.CDKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectoryKeyEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.CorporateDirectoryKeyEntryDoesntExist);
            }
            return new CDKeyEntry_Link(theRow);
        }

        /// <summary>
        /// Creates a new PD key entry link
        /// </summary>
        public PDKeyEntry_Link CreatePDKeyEntry_Link(int theKeyEntryId, int thePersonalDirectoryId)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            LoadPersonalDirectoryEntry(thePersonalDirectoryId);    // Will throw an exception if the personal directory row doesn't exist
            DirectoryKeySetupDataSet.PDKeyEntry_LinkRow theRow = _keySetData.PDKeyEntry_Link.NewPDKeyEntry_LinkRow();
            PDKeyEntry_Link theEntity = new PDKeyEntry_Link(theRow);
            theEntity.KeyEntryID = theKeyEntryId;
            theEntity.PersonalDirectoryID = thePersonalDirectoryId;
            _keySetData.PDKeyEntry_Link.AddPDKeyEntry_LinkRow(theRow);
            return theEntity;
        }

        /// <summary>
        /// Loads the personal directory key entry link
        /// </summary>
        /// <param name="theKeyEntryId">the Key Entry Id</param>
        /// <returns>the corporate directory key entry link</returns>
        public PDKeyEntry_Link LoadPDKeyEntry_Link(int theKeyEntryId)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.PDKeyEntry_LinkRow theRow = _keySetData.PDKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            if (theRow == null)
            {
                _PDKeyEntry_LinkTA.FillByID(_keySetData.PDKeyEntry_Link, theKeyEntryId);
                theRow = _keySetData.PDKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryKeyEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PersonalDirectoryKeyEntryDoesntExist);
            }
            return new PDKeyEntry_Link(theRow);
        }

        /// <summary>
        /// Creates a new PBX appearance key entry link
        /// </summary>
        public PBXAppKeyEntry_Link CreatePBXAppKeyEntry_Link(int theKeyEntryId)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkRow theRow = _keySetData.PBXAppKeyEntry_Link.NewPBXAppKeyEntry_LinkRow();
            PBXAppKeyEntry_Link theEntity = new PBXAppKeyEntry_Link(theRow);
            theEntity.KeyEntryID = theKeyEntryId;
            _keySetData.PBXAppKeyEntry_Link.AddPBXAppKeyEntry_LinkRow(theRow);
            return theEntity;
        }

        /// <summary>
        /// Loads the PBX appearance key entry link
        /// </summary>
        /// <param name="theKeyEntryId">the Key Entry Id</param>
        /// <param name="returnNullIfNotExist">return null if the link doesn't exist</param>
        /// <returns>the PBX appearance key entry link</returns>
        public PBXAppKeyEntry_Link LoadPBXAppKeyEntry_Link(int theKeyEntryId, bool returnNullIfNotExist)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkRow theRow = _keySetData.PBXAppKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            if (theRow == null)
            {
                _PBXAppKeyEntry_LinkTA.Fill(_keySetData.PBXAppKeyEntry_Link, theKeyEntryId);
                theRow = _keySetData.PBXAppKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            }
            if (theRow == null)
            {
                // With the flag set, a missing link gives null instead of an exception. A link
                // that was deleted in memory still throws.
                if (returnNullIfNotExist)
                {
                    return null;
                }
                throw new RowDoesNotExistException(Resources.PBXAppearanceKeyEntryDoesntExist);
            }
            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.PBXAppearanceKeyEntryDoesntExist);
            }
            return new PBXAppKeyEntry_Link(theRow);
        }

        /// <summary>
        /// Delete the PBX appearance key entry link
        /// </summary>
        /// <param name="theKeyEntryId">the Key Entry Id</param>
        public void DeletePBXAppKeyEntry_Link(int theKeyEntryId)
        {
            DirectoryKeySetupDataSet.PBXAppKeyEntry_LinkRow theRow = _keySetData.PBXAppKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);

            // This works on the cache only and never reaches the database. The link must have been
            // loaded, for example by LoadPBXAppKeyEntry_Link.
            if (theRow == null)
            {
                throw new BadLogicException("DeletePBXAppKeyEntry_Link expects rows to be loaded before deleting them");
            }
            theRow.Delete();
        }

        /// <summary>
        /// Creates a new VoiceService key entry link
        /// </summary>
        public VoiceServiceKeyEntry_Link CreateVoiceServiceKeyEntry_Link(int theKeyEntryId, int theVoiceServiceId)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.VoiceServiceKeyEntry_LinkRow theRow = _keySetData.VoiceServiceKeyEntry_Link.NewVoiceServiceKeyEntry_LinkRow();
            theRow.KeyEntryID = theKeyEntryId;
            theRow.VoiceServiceID = theVoiceServiceId;
            _keySetData.VoiceServiceKeyEntry_Link.AddVoiceServiceKeyEntry_LinkRow(theRow);
            return new VoiceServiceKeyEntry_Link(theRow);
        }

        /// <summary>
        /// Loads the VoiceService key entry link
        /// </summary>
        /// <param name="theKeyEntryId">the Key Entry Id</param>
        /// <returns>the VoiceService key entry link</returns>
        public VoiceServiceKeyEntry_Link LoadVoiceServiceKeyEntry_Link(int theKeyEntryId)
        {
            LoadKeyEntry(theKeyEntryId);    // Will throw an exception if the key entry row doesn't exist
            DirectoryKeySetupDataSet.VoiceServiceKeyEntry_LinkRow theRow = _keySetData.VoiceServiceKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            if (theRow == null)
            {
                _VoiceServiceKeyEntry_LinkTA.Fill(_keySetData.VoiceServiceKeyEntry_Link, theKeyEntryId);
                theRow = _keySetData.VoiceServiceKeyEntry_Link.FindByKeyEntryID(theKeyEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.VoiceServiceKeyEntryDoesntExist);
            }

            if (theRow.RowState == DataRowState.Deleted)
            {
                throw new RowDoesNotExistException(Resources.VoiceServiceKeyEntryDoesntExist);
            }
            return new VoiceServiceKeyEntry_Link(theRow);
        }

        #endregion KeyEntry_Link

        #region SpeakerKey

        /// <summary>
        /// Creates a new speaker key with an associated key row for each speaker page
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <returns>the speaker key</returns>
        internal SpeakerKey CreateSpeakerKey(int keyEntryId)
        {
            var speakerKey = _keySetData.SpeakerKey.NewSpeakerKeyRow();
            speakerKey.KeyEntryID = keyEntryId;
            _keySetData.SpeakerKey.AddSpeakerKeyRow(speakerKey);

            List<DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyRow> associatedKeys =
                new List<DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyRow>();
            // Every speaker key gets exactly four associated key rows, one for each speaker page
            // from 1 to 4. ListSpeakerKeyAssociatedKeyRows relies on all four being there.
            const int maxSpeakerPages = 4;
            for (int page = 1; page <= maxSpeakerPages; page++ )
            {
                var associatedKey = _keySetData.SpeakerKeyAssociatedKey.NewSpeakerKeyAssociatedKeyRow();
                associatedKey.KeyEntryID = keyEntryId;
                associatedKey.SpeakerPage = page;
                _keySetData.SpeakerKeyAssociatedKey.AddSpeakerKeyAssociatedKeyRow(associatedKey);
                associatedKeys.Add(associatedKey);
            }

            return new SpeakerKey(speakerKey, associatedKeys);
        }

        /// <summary>
        /// Loads a speaker key
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <returns>the loaded speaker key</returns>
        internal SpeakerKey LoadSpeakerKey(int keyEntryId)
        {
            var speakerKeyRow = LoadSpeakerKeyRow(keyEntryId);
            var associatedKeyRows = ListSpeakerKeyAssociatedKeyRows(keyEntryId);
            return new SpeakerKey(speakerKeyRow, associatedKeyRows);
        }

        /// <summary>
        /// Lists a set of associated keys rows
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <returns>a set of associated key rows</returns>
        private List<DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyRow> ListSpeakerKeyAssociatedKeyRows(int keyEntryId)
        {
            List<DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyRow> associatedKeys =
                new List<DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyRow>();
            const int maxSpeakerPages = 4;
            DirectoryKeySetupDataSet.SpeakerKeyAssociatedKeyRow associatedKeyRow =
                _keySetData.SpeakerKeyAssociatedKey.FindByKeyEntryIDSpeakerPage(keyEntryId, 1);
            // Page 1 serves as a sign that the rows are cached. If it is missing, every associated
            // row for the key is filled.
            if (associatedKeyRow == null)
            {
                _SpeakerKeyAssociatedKeyTA.FillByKeyEntry(_keySetData.SpeakerKeyAssociatedKey, keyEntryId);
            }
            for (int page = 1; page <= maxSpeakerPages; page++)
            {
                associatedKeyRow =
                    _keySetData.SpeakerKeyAssociatedKey.FindByKeyEntryIDSpeakerPage(keyEntryId, page);
                // A speaker key missing any of its four pages is treated as a key that does not
                // exist.
                if (associatedKeyRow == null)
                {
                    throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
                }
                associatedKeys.Add(associatedKeyRow);
            }
            return associatedKeys;
        }


        /// <summary>
        /// Loads a speaker key row
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <returns>the loaded speaker key row</returns>
        private DirectoryKeySetupDataSet.SpeakerKeyRow LoadSpeakerKeyRow(int keyEntryId)
        {
            DirectoryKeySetupDataSet.SpeakerKeyRow theRow = _keySetData.SpeakerKey.FindByKeyEntryID(keyEntryId);

            if (theRow == null)
            {
                _SpeakerKeyTA.FillByKeyEntry(_keySetData.SpeakerKey, keyEntryId);
                theRow = _keySetData.SpeakerKey.FindByKeyEntryID(keyEntryId);
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
            return theRow;
        }

        /// <summary>
        /// Returns true if the key with the specified keyEntryId forms an associated key on another speaker key
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <returns>true if the key is an associated key on another speaker key</returns>
        internal bool IsKeyUsedOnSpeakerChannel(int keyEntryId)
        {
            // A count of 0 means the key is not an associated key on any speaker key.
            return (int)_SpeakerKeyAssociatedKeyTA.IsAssociatedKey(keyEntryId) != 0;
        }

        /// <summary>
        /// Lists available voice service appearances
        /// </summary>
        /// <param name="keyIndex">key index</param>
        /// <param name="userId">the user id to locate</param>
        /// <param name="allowPaging">flag indicating whether paging is being used</param>
        /// <param name="speakerPage">the current speaker page configured</param>
        /// <returns>the available voice service appearances that match the given speaker key criteria</returns>
        internal ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailableVoiceServiceAppearances(int keyIndex, int userId, bool allowPaging, int speakerPage)
        {
            // This adapter clears its table before each fill, so the list holds only the result of
            // this query, not earlier ones.
            _SpeakerKeyLinkedAppearanceTA.FillByAvailableVoiceServiceAppearances(_keySetData.SpeakerKeyLinkedAppearance, keyIndex, userId, allowPaging, speakerPage);
            return GetSpeakerKeyLinkedAppearances();
        }

        /// <summary>
        /// Lists available voice service appearances
        /// </summary>
        /// <param name="keyIndex">key index</param>
        /// <param name="userId">the user id to locate</param>
        /// <param name="allowPaging">flag indicating whether paging is being used</param>
        /// <param name="speakerPage">the current speaker page configured</param>
        /// <returns>the available pbx appearances that match the given speaker key criteria</returns>
        internal ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailablePBXAppearances(int keyIndex, int userId, bool allowPaging, int speakerPage)
        {
            _SpeakerKeyLinkedAppearanceTA.FillByAvailablePBXAppearances(_keySetData.SpeakerKeyLinkedAppearance, keyIndex, userId, allowPaging, speakerPage);
            return GetSpeakerKeyLinkedAppearances();
        }

        /// <summary>
        /// Lists available VPW appearances
        /// </summary>
        /// <param name="keyIndex">key index</param>
        /// <param name="userId">the user id to locate</param>
        /// <param name="allowPaging">flag indicating whether paging is being used</param>
        /// <param name="speakerPage">the current speaker page configured</param>
        /// <returns>the available pbx appearances that match the given speaker key criteria</returns>
        internal ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailableVPWs(int keyIndex, int userId, bool allowPaging, int speakerPage)
        {
            _SpeakerKeyLinkedAppearanceTA.FillByAvailableVPWs(_keySetData.SpeakerKeyLinkedAppearance, keyIndex, userId, allowPaging, speakerPage);
            return GetSpeakerKeyLinkedAppearances();
        }

        /// <summary>
        /// Lists available Intercom appearances
        /// </summary>
        /// <param name="keyIndex">key index</param>
        /// <param name="userId">the user id to locate</param>
        /// <param name="allowPaging">flag indicating whether paging is being used</param>
        /// <param name="speakerPage">the current speaker page configured</param>
        /// <returns>the available pbx appearances that match the given speaker key criteria</returns>
        internal ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailableIntercomAppearances(int keyIndex, int userId, bool allowPaging, int speakerPage)
        {
            _SpeakerKeyLinkedAppearanceTA.FillByAvailableIntercomAppearances(_keySetData.SpeakerKeyLinkedAppearance, keyIndex, userId, allowPaging, speakerPage);
            return GetSpeakerKeyLinkedAppearances();
        }

        /// <summary>
        /// Gets speaker key linked appearances
        /// </summary>
        /// <returns>the available linked appearances</returns>
        private ReadOnlyCollection<SpeakerKeyLinkedAppearance> GetSpeakerKeyLinkedAppearances()
        {
            List<SpeakerKeyLinkedAppearance> result = new List<SpeakerKeyLinkedAppearance>();

            // The whole table is returned. This is correct only because the fill above has just
            // cleared and reloaded it.
            foreach (var row in _keySetData.SpeakerKeyLinkedAppearance)
            {
                result.Add(new SpeakerKeyLinkedAppearance(row));
            }

            return result.AsReadOnly();
        }

        /// <summary>
        /// Checks whether the linked appearance id is valid
        /// </summary>
        /// <param name="keyIndex">key index on speaker page</param>
        /// <param name="userId">the user id to locate</param>
        /// <param name="allowPaging">flag indicating whether paging is being used</param>
        /// <param name="speakerPage">the current speaker page configured</param>
        /// <param name="linkedAppearanceId">the current linked appearance id configured</param>
        internal void EnsureValidLinkedAppearance(int keyIndex, int userId, bool allowPaging, int speakerPage, int? linkedAppearanceId)
        {
            // A null id is accepted as having no linked appearance. Only a given id is checked
            // with the database.
            if (linkedAppearanceId.HasValue &&
                !(bool)_SpeakerKeyLinkedAppearanceTA.IsValidLinkedAppearance(keyIndex, userId, allowPaging, speakerPage, linkedAppearanceId))
            {
                throw new Exceptions.SpeakerKeyInvalidLinkedAppearanceException();
            }
        }

        /// <summary>
        /// Calculates the new config id based on the appearance reference, entry and number
        /// </summary>
        /// <param name="keyIndex">key index on speaker page</param>
        /// <param name="userId">the user id to locate</param>
        /// <param name="allowPaging">flag indicating whether paging is being used</param>
        /// <param name="speakerPage">the current speaker page configured</param>
        /// <param name="appearanceReference">the appearance reference</param>
        /// <param name="appearanceEntry">the appearance entry</param>
        /// <param name="appearanceNumber">the appearance number</param>
        /// <returns>the calculated linked appearance config id</returns>
        internal int CalculateLinkedAppearance(int keyIndex, int userId, bool allowPaging, int speakerPage, int appearanceReference, int appearanceEntry, int appearanceNumber)
        {
            var linkedAppearanceId = (int)_SpeakerKeyLinkedAppearanceTA.CalculateLinkedAppearance(keyIndex, userId, allowPaging, speakerPage, appearanceReference, appearanceEntry, appearanceNumber);
            // The database returns -1 when the appearance cannot be linked, and that is raised as
            // an exception.
            if (linkedAppearanceId == -1)
            {
                throw new Exceptions.SpeakerKeyInvalidLinkedAppearanceException();
            }
            return linkedAppearanceId;
        }
        #endregion SpeakerKey

        #region SpeakerGroup

        /// <summary>
        /// Update the speaker group data
        /// </summary>
        /// <param name="keyEntryId">the key entry id</param>
        /// <param name="groupNumbers">the group numbers</param>
        internal void UpdateSpeakerGroups(int keyEntryId, IEnumerable<int> groupNumbers)
        {
            // The stored groups are loaded and all of them are marked deleted, then the given
            // numbers are added. This replaces the groups entirely, and an empty list removes all
            // of them.
            _SpeakerGroupTA.FillByKeyEntry(_keySetData.SpeakerGroup, keyEntryId);
            foreach (DirectoryKeySetupDataSet.SpeakerGroupRow row in _keySetData.SpeakerGroup)
            {
                if (row.RowState != DataRowState.Deleted &&
                    row.KeyEntryID == keyEntryId)
                {
                    row.Delete();
                }
            }

            foreach (int groupNumber in groupNumbers)
            {
                DirectoryKeySetupDataSet.SpeakerGroupRow speakerGroup = _keySetData.SpeakerGroup.NewSpeakerGroupRow();
                speakerGroup.KeyEntryID = keyEntryId;
                speakerGroup.Group = groupNumber;
                _keySetData.SpeakerGroup.AddSpeakerGroupRow(speakerGroup);
            }
        }

        #endregion SpeakerGroup

        #region KeylayoutPBXAppearance

        /// <summary>
        /// Check whether the max-appearances value is valid
        /// </summary>
        /// <param name="appearanceId">The appearance id</param>
        /// <param name="maxAppearanceValue">The max-appearances value</param>
        internal void EnsureValidMaxAppearancesValue(int appearanceId, short maxAppearanceValue)
        {
            int result = (int)_PBXAppKeyEntry_LinkTA.CheckValidMaxAppearances(appearanceId, maxAppearanceValue);
            // A result of 1 from the check means the value is too large for the appearance. Any
            // other value is accepted.
            if (result == 1)
            {
                throw new Exceptions.MaxValueExceedsAppearanceNumberException();
            }
        }

        #endregion KeylayoutPBXAppearance

        #region Page

        /// <summary>
        /// Fetches a page that matches the given page number and userId.  If the page doesn't exist then one is created
        /// with default values.
        /// </summary>
        /// <param name="thePageNumber">the page number of page to return</param>
        /// <param name="theUserID">the user id of the user the page is for</param>
        /// <returns>the page that matches the given page number</returns>
        public Page LoadPage(short thePageNumber, int theUserID)
        {
            // The page is looked up in memory first. The database is filled only on a miss, so
            // changes made earlier in this unit of work are not overwritten.
            DirectoryKeySetupDataSet.PageRow thePageRow = _keySetData.Page.FindByPageNumberUserID(thePageNumber, theUserID);
            if (thePageRow == null)
            {
                _PageTA.Fill(_keySetData.Page, thePageNumber, theUserID);
                thePageRow = _keySetData.Page.FindByPageNumberUserID(thePageNumber, theUserID);
            }
            // A missing page is not an error. A row is created in memory with defaults, and it is
            // persisted only if it is changed before Update.
            if (thePageRow == null)
            {
                thePageRow = CreatePageRow(thePageNumber, theUserID);
            }
            return new Page(thePageRow);
        }

        /// <summary>
        /// Creates a page row and populates with the default values
        /// </summary>
        /// <param name="thePageNumber">the key page number</param>
        /// <param name="theUserId">the user id that the new page is for</param>
        /// <returns>the page row</returns>
        private DirectoryKeySetupDataSet.PageRow CreatePageRow(short thePageNumber, int theUserId)
        {
            DirectoryKeySetupDataSet.PageRow newPage = _keySetData.Page.NewPageRow();
            newPage.PageNumber = thePageNumber;
            newPage.UserID = theUserId;
            newPage.PageName = Page.GetDefaultPageName(thePageNumber);
            newPage.ReadOnly = Page.GetDefaultReadOnly();
            _keySetData.Page.AddPageRow(newPage);
            return newPage;
        }

        /// <summary>
        /// Removes pages that match the default values (i.e. not changed), and pages that are set to be added
        /// and match the default values.
        /// </summary>
        private void TidyUpPageRows()
        {
            // A stored page that was edited back to the default name and read-only flag is marked
            // for deletion, so the default applies again when the page is next loaded.
            foreach (DirectoryKeySetupDataSet.PageRow thePageRow in _keySetData.Page.Select(null, null, DataViewRowState.ModifiedCurrent))
            {
                if (thePageRow.PageName == Page.GetDefaultPageName(thePageRow.PageNumber) &&
                    thePageRow.ReadOnly == Page.GetDefaultReadOnly())
                {
                    thePageRow.Delete();
                }
            }

            // Pages created by LoadPage that still hold the defaults were never stored. They are
            // dropped from the table outright rather than deleted, so no SQL is issued for them.
            foreach (DirectoryKeySetupDataSet.PageRow thePageRow in _keySetData.Page.Select(null, null, DataViewRowState.Added))
            {
                if (thePageRow.PageName == Page.GetDefaultPageName(thePageRow.PageNumber) &&
                    thePageRow.ReadOnly == Page.GetDefaultReadOnly())
                {
                    // Rows.Remove is used instead of Delete, because a new row never written to
                    // the database needs no delete command.
                    _keySetData.Page.Rows.Remove(thePageRow);
                }
            }
        }

        #endregion Page

        #region SpeakerPage

        /// <summary>
        /// Loads a speaker key page that matches the given page number and userId.  If the page doesn't exist then one is created
        /// with default values.
        /// </summary>
        /// <param name="thePageNumber">the page number of page to return</param>
        /// <param name="theUserID">the user id of the user the page is for</param>
        /// <returns>the page that matches the given page number</returns>
        public SpeakerPage LoadSpeakerPage(int thePageNumber, int theUserID)
        {
            // Same pattern as LoadPage: memory first, then the database, then a new row with the
            // default name.
            DirectoryKeySetupDataSet.SpeakerPageRow thePageRow = _keySetData.SpeakerPage.FindByPageNumberUserID(thePageNumber, theUserID);
            if (thePageRow == null)
            {
                _SpeakerPageTA.Fill(_keySetData.SpeakerPage, thePageNumber, theUserID);
                thePageRow = _keySetData.SpeakerPage.FindByPageNumberUserID(thePageNumber, theUserID);
            }
            if (thePageRow == null)
            {
                thePageRow = CreateSpeakerPageRow(thePageNumber, theUserID);
            }
            return new SpeakerPage(thePageRow);
        }

        /// <summary>
        /// Creates a page row and populates with the default values
        /// </summary>
        /// <param name="thePageNumber">the key page number</param>
        /// <param name="theUserId">the user id that the new page is for</param>
        /// <returns>the page row</returns>
        private DirectoryKeySetupDataSet.SpeakerPageRow CreateSpeakerPageRow(int thePageNumber, int theUserId)
        {
            DirectoryKeySetupDataSet.SpeakerPageRow newPage = _keySetData.SpeakerPage.NewSpeakerPageRow();
            newPage.PageNumber = thePageNumber;
            newPage.UserID = theUserId;
            newPage.Name = SpeakerPage.GetDefaultSpeakerPageName(thePageNumber);
            _keySetData.SpeakerPage.AddSpeakerPageRow(newPage);
            return newPage;
        }

        /// <summary>
        /// Removes pages that match the default values (i.e. not changed), and pages that are set to be added
        /// and match the default values.
        /// </summary>
        private void TidyUpSpeakerPageRows()
        {
            // The same rule as TidyUpPageRows, except that a speaker page is compared only on its
            // name.
            foreach (DirectoryKeySetupDataSet.SpeakerPageRow thePageRow
                in _keySetData.SpeakerPage.Select(null, null, DataViewRowState.ModifiedCurrent))
            {
                if (thePageRow.Name == SpeakerPage.GetDefaultSpeakerPageName(thePageRow.PageNumber))
                {
                    thePageRow.Delete();
                }
            }

            foreach (DirectoryKeySetupDataSet.SpeakerPageRow thePageRow
                in _keySetData.SpeakerPage.Select(null, null, DataViewRowState.Added))
            {
                if (thePageRow.Name == SpeakerPage.GetDefaultSpeakerPageName(thePageRow.PageNumber))
                {
                    _keySetData.SpeakerPage.Rows.Remove(thePageRow);
                }
            }
        }

        #endregion SpeakerPage

        #region Alert

        /// <summary>
        /// Creates a new Alert
        /// </summary>
        /// <param name="theUserId">the id of the user the alert is for</param>
        /// <param name="defaultAlert">the default alert that this user alert should mirror</param>
        /// <returns>the new created alert</returns>
        private Alert CreateUserAlert(int theUserId, Alert defaultAlert)
        {
            DirectoryKeySetupDataSet.AlertRow theRow = _keySetData.Alert.NewAlertRow();
            theRow.UserID = theUserId;
            theRow.AlertNumber = defaultAlert.AlertNumber;
            // The row is filled through the entity before it is added, so the new row already
            // holds every default value when it enters the table.
            Alert theEntity = new Alert(theRow);
            theEntity.CopyDefaultAlert(defaultAlert);
            _keySetData.Alert.AddAlertRow(theRow);
            return new Alert(theRow);
        }

        /// <summary>
        /// Loads the alert from memory or database. Will return an alert for the user if the alert doesn't exist for the user
        /// </summary>
        /// <param name="theUserId">The user id</param>
        /// <param name="theAlertNumber">the alert number</param>
        /// <returns>the premissions matching the given the alert number</returns>
        public Alert LoadAlert(int theUserId, short theAlertNumber)
        {
            // A user-specific alert is tried first, then the site default stored under user id 0.
            // Only when both are missing is RowDoesNotExistException thrown.
            DirectoryKeySetupDataSet.AlertRow theRow = LoadAlertRow(theUserId, theAlertNumber);
            if (theRow == null)
            {
                theRow = LoadAlertRow(0, theAlertNumber); // Load the Site Default Alert
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.AlertDoesNotExist);
            }
            return new Alert(theRow);
        }

        /// <summary>
        /// Loads the alert from memory or database. Create a new one if the defined alert was not found
        /// </summary>
        /// <param name="theUserId">The user id</param>
        /// <param name="theAlertNumber">the alert number</param>
        /// <returns>the premissions matching the given the alert number</returns>
        public Alert LoadUserAlert(int theUserId, short theAlertNumber)
        {
            // Unlike LoadAlert, this never returns the site default row itself. It creates a user
            // row copied from that default, so edits stay with the user. If the copy is left
            // unchanged, TidyUpAlertRows removes it again.
            DirectoryKeySetupDataSet.AlertRow theRow = LoadAlertRow(theUserId, theAlertNumber);
            if (theRow == null)
            {
                // The site default must exist. LoadAlert throws RowDoesNotExistException when
                // neither a user row nor a default row is found.
                Alert defaultAlert = LoadAlert(0, theAlertNumber); // Load the Site Default Alert
                return CreateUserAlert(theUserId, defaultAlert);
            }
            return new Alert(theRow);
        }

        /// <summary>
        /// Loads the alert from memory or database. Will return an alert for the user if the alert doesn't exist for the user
        /// </summary>
        /// <param name="theUserId">The user id</param>
        /// <param name="thePriority">the alert priority</param>
        /// <returns>the premissions matching the given the alert priority</returns>
        private Alert LoadAlertByPriority(int theUserId, int thePriority)
        {
            // This looks only in memory, not in the database. The callers must have loaded the
            // rows first through LoadAlertRows.
            DirectoryKeySetupDataSet.AlertRow theRow = LoadAlertRowByPriority(theUserId, thePriority);
            if (theRow == null)
            {
                theRow = LoadAlertRowByPriority(0, thePriority); // Load the Site Default Alert
            }
            if (theRow == null)
            {
                throw new RowDoesNotExistException(Resources.AlertDoesNotExist);
            }
            return new Alert(theRow);
        }

        /// <summary>
        /// Loads the alert from memory or database. Create a new one if the defined alert was not found.
        /// </summary>
        /// <param name="theUserId">The user id</param>
        /// <param name="thePriority">the alert priority</param>
        /// <returns>the premissions matching the given the alert priority</returns>
        public Alert LoadUserAlertByPriority(int theUserId, int thePriority)
        {
            DirectoryKeySetupDataSet.AlertRow theRow = LoadAlertRowByPriority(theUserId, thePriority);
            if (theRow == null)
            {
                Alert defaultAlert = LoadAlertByPriority(0, thePriority); // Load the Site Default Alert
                return CreateUserAlert(theUserId, defaultAlert);
            }
            return new Alert(theRow);
        }

        /// <summary>
        /// Loads all user alert rows. Includes the default to maintain order.
        /// </summary>
        public List<Alert> ListAlertsForUser(int? userId)
        {
            // The defaults for user 0 are always loaded, because every priority slot without a
            // user row falls back to the default.
            LoadAlertRows(0);   // Always need all the default alerts
            // Some clients (admins) don't have a user alert record
            if (userId.HasValue)
            {
                LoadAlertRows(userId.Value);    // Load any user specific alerts
            }

            // Exactly 32 alerts are returned, one per priority from 1 to 32. A missing priority,
            // for both the user and the default, throws RowDoesNotExistException.
            List<Alert> list = new List<Alert>();

            // Fixed size of alert list
            for (int i = 1; i <= 32; i++)
            {
                // Loads a user alert
                Alert alert = LoadAlertByPriority(userId.HasValue ? userId.Value : 0, i);
                list.Add(alert);
            }
            return list;
        }

        /// <summary>
        /// Fetches a Alert that matches the given Alert id.
        /// </summary>
        /// <param name="theAlertId">the id of the Alert row to return</param>
        /// <returns>the Alert that matches the given id</returns>
        private DirectoryKeySetupDataSet.AlertRow LoadAlertRow(int theAlertId)
        {
            // A lookup by primary key: memory first, then a fill by ID. It returns null rather
            // than throwing when the row is absent.
            DirectoryKeySetupDataSet.AlertRow theRow = _keySetData.Alert.FindByID(theAlertId);
            if (theRow == null)
            {
                _AlertTA.FillByID(_keySetData.Alert, theAlertId);
                theRow = _keySetData.Alert.FindByID(theAlertId);
            }
            return theRow;
        }

        /// <summary>
        /// Fetches a Alert that matches the given UserId and Alert number.
        /// </summary>
        /// <param name="theUserId">the user id of the Alert row to return</param>
        /// <param name="theAlertNumber">the alert number of the Alert row to return</param>
        /// <returns>the Alert that matches the given user id and alert number</returns>
        private DirectoryKeySetupDataSet.AlertRow LoadAlertRow(int theUserId, int theAlertNumber)
        {
            // The database is queried only when no matching row is in memory, so a newly created
            // or edited row is never replaced by the stored copy.
            if (_keySetData.Alert.Select(GetAlertNumberFilter(theUserId, theAlertNumber)).Length == 0)
            {
                _AlertTA.FillByUserAndAlertNumber(_keySetData.Alert, theUserId, theAlertNumber);
            }

            DataRow[] theRows = _keySetData.Alert.Select(GetAlertNumberFilter(theUserId, theAlertNumber));
            if (theRows.Length > 0)
            {
                return theRows[0] as DirectoryKeySetupDataSet.AlertRow;
            }
            return null;
        }

        /// <summary>
        /// Fetches a Alert that matches the given UserId and Alert priority.
        /// </summary>
        /// <param name="theUserId">the user id of the Alert row to return</param>
        /// <param name="thePriority">the alert priority of the Alert row to return</param>
        /// <returns>the Alert that matches the given user id and alert number</returns>
        private DirectoryKeySetupDataSet.AlertRow LoadAlertRowByPriority(int theUserId, int thePriority)
        {
            DataRow[] theRows = _keySetData.Alert.Select(GetAlertPriorityFilter(theUserId, thePriority));
            if (theRows.Length > 0)
            {
                return theRows[0] as DirectoryKeySetupDataSet.AlertRow;
            }
            return null;
        }

        /// <summary>
        /// Load all alerts for a particular user basis
        /// </summary>
        /// <param name="theUserId">The user id</param>
        private void LoadAlertRows(int theUserId)
        {
            // Rows already in the dataset are skipped, so pending changes win over freshly read
            // values.
            foreach (DirectoryKeySetupDataSet.AlertRow theRow in _AlertTA.GetDataByUser(theUserId).Rows)
            {
                if (_keySetData.Alert.FindByID(theRow.ID) == null)
                {
                    _keySetData.Alert.ImportRow(theRow);
                }
            }
        }

        /// <summary>
        /// Creates a filter based on UserId and AlertNumber
        /// </summary>
        /// <param name="theUserId">The user id to filter against</param>
        /// <param name="theAlerNumber">The alert number to filter against</param>
        /// <returns>the filter</returns>
        private string GetAlertNumberFilter(int theUserId, int theAlerNumber)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _keySetData.Alert.UserIDColumn.ColumnName, theUserId,
                _keySetData.Alert.AlertNumberColumn.ColumnName, theAlerNumber);
        }

        /// <summary>
        /// Creates a filter based on UserId and Alert Priority
        /// </summary>
        /// <param name="theUserId">The user id to filter against</param>
        /// <param name="thePriority">The alert priority to filter against</param>
        /// <returns>the filter</returns>
        private string GetAlertPriorityFilter(int theUserId, int thePriority)
        {
            return string.Format("{0} = {1} AND {2} = {3}",
                _keySetData.Alert.UserIDColumn.ColumnName, theUserId,
                _keySetData.Alert.PriorityColumn.ColumnName, thePriority);
        }

        /// <summary>
        /// Remove Alerts without any modification.
        /// </summary>
        private void TidyUpAlertRows()
        {
            // An added or modified user alert that matches the site default in every compared
            // field is deleted, so a user only stores the alerts that differ. The site default is
            // the alert with user id 0.
            foreach (DirectoryKeySetupDataSet.AlertRow theRow in _keySetData.Alert.Select(null, null,
                    DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                if (theRow.UserID == 0)
                {
                    continue;
                }
                Alert defaultAlert = LoadAlert(0, theRow.AlertNumber);
                if (defaultAlert.MatchingAlert(theRow.AlertNumber, (AlertMode)theRow.AlertMode, theRow.Priority,
                    (AlertRingTone)theRow.Ringtone, (AlertStyle)theRow.Style, theRow.Title, theRow.Volume))
                {
                    // Delete on an Added row removes it at once. Delete on a Modified row marks it
                    // Deleted, so UpdateAlerts removes the stored row from the database.
                    theRow.Delete();
                }
            }
        }

        #endregion Alert

        #region KeyEntryDefaults

        /// <summary>
        /// Load the key entry defaults for the specified entry type
        /// </summary>
        /// <param name="theEntryType">The key entry type to filter</param>
        /// <returns>The key entry defaults for the specified entry type</returns>
        internal KeyEntryDefaults LoadKeyEntryDefaults(KeyEntryType theEntryType)
        {
            return new KeyEntryDefaults(LoadKeyEntryDefaultsRow(theEntryType));
        }

        /// <summary>
        /// Fills and returns the key entry defaults for the specified key entry type
        /// </summary>
        /// <param name="theEntryType">The key entry type to filter</param>
        /// <returns>The key entry defaults for the specified key entry type</returns>
        private DirectoryKeySetupDataSet.KeyEntryDefaultsRow LoadKeyEntryDefaultsRow(KeyEntryType? theEntryType)
        {
            // The defaults table is filled while it is empty, or when another entry type is
            // requested. Later calls with the same entry type get the row already loaded.
            if (_keySetData.KeyEntryDefaults.Rows.Count == 0 || _loadedKeyEntryDefaultsType != theEntryType)
            {
                _KeyEntryDefaultsTA.FillByEntryType(_keySetData.KeyEntryDefaults, (int?)theEntryType);
                _loadedKeyEntryDefaultsType = theEntryType;
            }

            try
            {
                // An empty table raises IndexOutOfRangeException, which is reported as
                // RowDoesNotExistException.
                return _keySetData.KeyEntryDefaults.Rows[0] as DirectoryKeySetupDataSet.KeyEntryDefaultsRow;
            }
            catch (IndexOutOfRangeException)
            {
                throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
            }
        }

        #endregion KeyEntryDefaults

        #region Handle Exception

        /// <summary>
        /// This Method Handles a range of potential SqlExceptions that have occured during an insert or update. It will transform a generic SqlException
        /// into a domain specific exception. The most likely error is attempting to insert a duplicate key which is transformed into a KeyAlreadyExistsException
        /// </summary>
        /// <param name="ex">the sql exception</param>
        /// <returns>the domain specific exception</returns>
        private void HandleSqlException(SqlException ex)
        {
            // ex.Number selects the SQL Server error class. Within a class, the constraint or
            // message name in ex.Message selects the domain exception. An unmatched case falls
            // through to the shared helper.
            switch (ex.Number)
            {
                // SQL Server error 547 is raised for both CHECK and FOREIGN KEY violations, so CK_
                // and FK_ names are both tested here.
                case 547: // foreign key violation

                    if (ex.Message.Contains("CK_KeyPosition_ValidateTileSizes"))
                    {
                        throw new InvalidTileSizeException();
                    }
                    if (ex.Message.Contains("CK_KeyPosition_ValidateTileOverlap"))
                    {
                        throw new TileOverlapException();
                    }
                    if (ex.Message.Contains("CK_KeyEntry_PagedKeyIdentity") ||
                        ex.Message.Contains("CK_KeyPosition_PagedKeyIdentity"))
                    {
                        throw new VelrarixException(Resources.MaxKeyEntryExceeded);
                    }
                    if (ex.Message.Contains("CK_KeyPosition_Page"))
                    {
                        throw new CannotInsertUserKeyOnPolicyPageException();
                    }
                    if (ex.Message.Contains("CK_KeyPosition_ARIAClickKeyPosition"))
                    {
                        throw new VelrarixException(Resources.InvalidARIAClickKeyPosition);
                    }
                    if (ex.Message.Contains("CK_KeyPosition_KeyIndex"))
                    {
                        // A key index check failure is reported as a concurrency conflict, not as
                        // an input error.
                        throw new ConcurrencyException();
                    }

                    if (ex.Message.Contains("FK_KeyEntry_KeyPage"))
                    {
                        throw new RowDoesNotExistException(Resources.KeyPageDoesntExist);
                    }
                    // A missing user is reported only when the failing procedure is the matching
                    // insert. The same FK failing in another procedure falls through to the
                    // generic handling.
                    if ((ex.Message.Contains("FK_PersonalDirectory_SipUser") && ex.Procedure.Contains("PersonalDirectoryInsert")) ||
                        (ex.Message.Contains("FK_KeyEntry_SipUser") && ex.Procedure.Contains("KeyEntryInsert")) ||
                        (ex.Message.Contains("FK_Alert_SipUser") && ex.Procedure.Contains("AlertInsert")))
                    {
                       throw new RowDoesNotExistException(Resources.UserDoesntExist);
                    }
                    break;

                // 2627 is SQL Server's unique constraint violation.
                case 2627: // Duplicate Key

                    if (ex.Message.Contains("UQ_KeyEntry_Position"))
                    {
                        throw new KeyAlreadyExistsException();
                    }
                    if (ex.Message.Contains("UQ_ExternalID"))
                    {
                        throw new ExternalIdConflictException();
                    }
                    if (ex.Message.Contains("UQ_PagedKeyIdentity_UserID"))
                    {
                        throw new VelrarixException(Resources.DuplicatePagedKeyIdentity);
                    }
                    break;
                // 50000 is the error number of a RAISERROR with a custom message. Each case is
                // told apart by a token in the message.
                case 50000: // RAISERROR
                    string limit;
                    // The limit for this case is parsed from the error text and passed on to the
                    // exception.
                    if (SqlExceptionHelper.IsRaisErrorException(ex, "MaxDirectoryEntriesReached", out limit))
                    {
                        throw new MaxDirectoryEntriesReachedException(limit);
                    }
                    if (ex.Message.Contains("MaxCDSubEntriesReached"))
                    {
                        // Fixed limits are used for sub-entries: 60000 for corporate and 5000 for
                        // personal. They must match what the database enforces.
                        throw new MaxDirectorySubEntriesReachedException(60000);
                    }
                    if (ex.Message.Contains("MaxPDSubEntriesReached"))
                    {
                        throw new MaxDirectorySubEntriesReachedException(5000);
                    }
                    if (ex.Message.Contains("CannotChangeTileSizeDuringMove"))
                    {
                        throw new CannotChangeTileSizeDuringMoveException();
                    }
                    if (ex.Message.Contains("InvalidKeyIndexDuringTilePlacement"))
                    {
                        throw new InvalidKeyIndexDuringTilePlacementException();
                    }
                    break;
            }

            // Reached for any error not mapped above. The shared helper handles it and is expected
            // to throw.
            SqlExceptionHelper.HandleSqlException(ex);
        }

        #endregion Handle Exception

        #region Export Import

        /// <summary>
        /// Loads the Corporate Directory Sub entries. This is used in the export of the corporate directory.
        /// </summary>
        private void LoadCorporateDirectorySubEntryRows()
        {
            foreach (DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow theRow in _CorporateDirectorySubEntryTA.GetData())
            {
                if (_keySetData.CorporateDirectorySubEntry.FindByID(theRow.ID) == null)
                {
                    _keySetData.CorporateDirectorySubEntry.ImportRow(theRow);
                }
            }
        }


        /// <summary>
        /// Exports corporate directory information to the supplied XMLWriter object. Will only export non-ldap sourced entries/subentries.
        /// </summary>
        /// <param name="ldapConfigured">flag indicating whether ldap independant export should be used</param>
        /// <returns>the xml in a string format</returns>
        internal string ExportCorporateDirectory(bool ldapConfigured)
        {
            // With LDAP configured, only entries and sub-entries without LDAP are exported.
            // Otherwise all are loaded.
            if (ldapConfigured == true)
            {
                ListCorporateDirectory_NoLDAP();
                ListCorporateDirectorySubEntries_NoLDAP();
            }
            else
            {
                ListCorporateDirectory_OrderExtID();
                LoadCorporateDirectorySubEntryRows();
            }
            // This counts every cached row, including any loaded earlier in this instance, so the
            // export can contain more than the queries above returned.
            if (_keySetData.CorporateDirectory.Count == 0)
            {
                throw new VelrarixException(Resources.NoEntriesToExport);
            }
            System.IO.StringWriter xmlSw = new System.IO.StringWriter();
            System.Xml.XmlWriter xmlWriter = new System.Xml.XmlTextWriter(xmlSw);

            // write the data
            _keySetData.CorporateDirectory.WriteXml(xmlWriter);

            // transform the data
            CMS.Common.XmlTransformHelper xmlTransform = CMS.RequestBuilding.XmlTransformHelperStore.Instance()
                .GetTransformHelper("CorporateDirectoryExport.xslt", "Velrarix.CMS.Business.Properties");
            string xmlOutput = xmlSw.ToString();
            xmlTransform.Transform(ref xmlOutput);
            return xmlOutput;
        }

        /// <summary>
        /// Exports personal directory information to the supplied XMLWriter object.
        /// </summary>
        /// <param name="theUserId">the user that the personal directory belongs to</param>
        /// <returns>the xml in a string format</returns>
        internal string ExportPersonalDirectory(int theUserId)
        {
            // Nothing is loaded here. The result depends entirely on the personal directory rows
            // already in the cache, and an empty cache returns null.
            if (_keySetData.PersonalDirectory.Count == 0)
            {
                return null;
            }
            System.IO.StringWriter xmlSw = new System.IO.StringWriter();
            System.Xml.XmlWriter xmlWriter = new System.Xml.XmlTextWriter(xmlSw);

            // write the data
            _keySetData.PersonalDirectory.WriteXml(xmlWriter);

            // transform the data
            CMS.Common.XmlTransformHelper xmlTransform = CMS.RequestBuilding.XmlTransformHelperStore.Instance()
                .GetTransformHelper("PersonalDirectoryExport.xslt", "Velrarix.CMS.Business.Properties");
            string xmlOutput = xmlSw.ToString();
            xmlTransform.Transform(ref xmlOutput);
            return xmlOutput;
        }
        #endregion Export Import

        #region DataAccessBase

        /// <summary>
        /// Pre Transaction update preparation
        /// </summary>
        public override void UpdatePreTransaction()
        {
            // Tidy-up runs before the transaction. It removes alert, page and speaker-page rows
            // that only repeat the defaults, so no row is written for them.
            TidyUpAlertRows();
            TidyUpPageRows();
            TidyUpSpeakerPageRows();
            // Validation runs last, so a key layout policy key is rejected before any database
            // work starts.
            ValidateKeyEntryRows();
        }

        /// <summary>
        /// Persists all changes to the database. Includes Insert/Update/Delete
        /// </summary>
        /// <param name="transaction">the database transaction to associate the updates with</param>
        public override void Update(DbTransaction transaction)
        {
            try
            {
                // All table adapters must join the caller's transaction before any write, so that
                // the whole sequence commits or rolls back together.
                AddToTransaction(transaction);
                // Deletes go first and run from child to parent: link rows, then key entries and
                // positions, then sub-entries, then directory entries. A parent is never removed
                // while a child row that references it is still pending.
                _PDKeyEntry_LinkTA.Update(_keySetData.PDKeyEntry_Link.Select(null, null, DataViewRowState.Deleted));
                _CDKeyEntry_LinkTA.Update(_keySetData.CDKeyEntry_Link.Select(null, null, DataViewRowState.Deleted));
                _PBXAppKeyEntry_LinkTA.Update(_keySetData.PBXAppKeyEntry_Link.Select(null, null, DataViewRowState.Deleted));
                _VoiceServiceKeyEntry_LinkTA.Update(_keySetData.VoiceServiceKeyEntry_Link.Select(null, null, DataViewRowState.Deleted));
                _KeyEntryTA.Update(_keySetData.KeyEntry.Select(null, null, DataViewRowState.Deleted));
                _KeyPositionTA.Update(_keySetData.KeyPosition.Select(null, null, DataViewRowState.Deleted));
                _PersonalDirectorySubEntryTA.Update(_keySetData.PersonalDirectorySubEntry.Select(null, null, DataViewRowState.Deleted));
                _PersonalDirectoryTA.Update(_keySetData.PersonalDirectory.Select(null, null, DataViewRowState.Deleted));
                _CorporateDirectorySubEntryTA.Update(_keySetData.CorporateDirectorySubEntry.Select(null, null, DataViewRowState.Deleted));
                _CorporateDirectoryTA.Update(_keySetData.CorporateDirectory.Select(null, null, DataViewRowState.Deleted));

                // Inserts and updates run from parent to child: personal and corporate directory
                // entries come before their sub-entries, so new sub-entries can reference parents
                // that were just inserted.
                _PersonalDirectoryTA.Update(_keySetData.PersonalDirectory.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _PersonalDirectorySubEntryTA.Update(_keySetData.PersonalDirectorySubEntry.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _CorporateDirectoryTA.Update(_keySetData.CorporateDirectory.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _CorporateDirectorySubEntryTA.Update(_keySetData.CorporateDirectorySubEntry.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));

                // Update KEyEntries First
                _KeyEntryTA.Update(_keySetData.KeyEntry.Select(null, null, DataViewRowState.Added));

                // Then Key Positions
                _KeyPositionTA.Update(_keySetData.KeyPosition.Select(null, null, DataViewRowState.Added));

                // Modified positions are written before modified entries. Changing this order can
                // change which row the database checks against the other's constraints.
                _KeyPositionTA.Update(_keySetData.KeyPosition.Select(null, null, DataViewRowState.ModifiedCurrent));

                // Then rinse and repeat for modified entries
                _KeyEntryTA.Update(_keySetData.KeyEntry.Select(null, null, DataViewRowState.ModifiedCurrent));

                // Link rows are written last among the key tables, because they reference key
                // entries and directory entries that must already exist.
                _PDKeyEntry_LinkTA.Update(_keySetData.PDKeyEntry_Link.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _CDKeyEntry_LinkTA.Update(_keySetData.CDKeyEntry_Link.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _PBXAppKeyEntry_LinkTA.Update(_keySetData.PBXAppKeyEntry_Link.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                _VoiceServiceKeyEntry_LinkTA.Update(_keySetData.VoiceServiceKeyEntry_Link.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                // These tables are updated in full, with no row-state filter, so their inserts,
                // updates and deletes all run in one call each.
                _SpeakerKeyTA.Update(_keySetData.SpeakerKey);
                _SpeakerKeyAssociatedKeyTA.Update(_keySetData.SpeakerKeyAssociatedKey);
                _SpeakerGroupTA.Update(_keySetData.SpeakerGroup);
                
                UpdateAlerts();

                // Page rows were already trimmed by TidyUpPageRows in UpdatePreTransaction, so
                // only pages that differ from the defaults reach the database.
                _PageTA.Update(_keySetData.Page);
                _SpeakerPageTA.Update(_keySetData.SpeakerPage);
            }
            catch (SqlException e)
            {
                HandleSqlException(e);
            }
            catch (DBConcurrencyException e)
            {
                SqlExceptionHelper.HandleConcurrencyException(e);
            }
        }

        /// <summary>
        /// Update alerts in the database
        /// </summary>
        private void UpdateAlerts()
        {
            // Invalidate any alert priorities that have been updated
            InvalidateModifiedAlertPriorities();

            // Delete alerts
            _AlertTA.Update(_keySetData.Alert.Select(null, null, DataViewRowState.Deleted));

            // Update alerts
            _AlertTA.Update(_keySetData.Alert.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
        }

        /// <summary>
        /// Invalidate any alert priorities that have been updated. ie change the priority to an invalid value.
        /// </summary>
        /// <remarks>
        /// This is required as each update could cause a unique key constraint violation on the priority field.
        /// </remarks>           
        private void InvalidateModifiedAlertPriorities()
        {
            try
            {
                // Store the modified alerts, and their priorities
                Dictionary<DirectoryKeySetupDataSet.AlertRow, int> modifiedAlertPriorities = new Dictionary<DirectoryKeySetupDataSet.AlertRow, int>();
                foreach (DirectoryKeySetupDataSet.AlertRow theRow in _keySetData.Alert.Select(null, null, DataViewRowState.ModifiedCurrent))
                {
                    modifiedAlertPriorities.Add(theRow, theRow.Priority);
                    // Invalidate the priority value
                    theRow.Priority = -1;
                }

                // This intermediate write sends only the -1 priorities. Once it succeeds, every
                // modified row holds a placeholder in the database, so the real values can be
                // reassigned in any order.
                _AlertTA.Update(_keySetData.Alert.Select(null, null, DataViewRowState.ModifiedCurrent));

                // Restore alert priorities
                foreach (DirectoryKeySetupDataSet.AlertRow theRow in modifiedAlertPriorities.Keys)
                {
                    int storedPriority;
                    if (modifiedAlertPriorities.TryGetValue(theRow, out storedPriority))
                    {
                        theRow.Priority = storedPriority;
                    }
                }
            }
            catch (Exception e)
            {
                string message = "Failed to invalidate modified alert priorities when applying changes to the database";
                CMSBusinessLogger.Log.Error(message, e);
                throw new BadLogicException(message);
            }
        }

        /// <summary>
        /// Only added or modified key entries are checked. Deleted and unchanged rows are never
        /// written through this class, so they cannot insert or update a layout policy key.
        /// </summary>
        private void ValidateKeyEntryRows()
        {
            foreach (DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow in
                _keySetData.KeyEntry.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                // Positions are needed because IsKeyLayoutPolicyKey is decided from the entry
                // together with its positions.
                KeyEntry keyEntry = new KeyEntry(keyEntryRow, LoadKeyPositionsForKeyEntry(keyEntryRow.ID));
                if (keyEntry.IsKeyLayoutPolicyKey)
                {
                    throw new BadLogicException("Cannot insert or update key layout policy keys");
                }
            }
        }

        /// <summary>
        /// Associates all managed table adapters into a transaction
        /// </summary>
        /// <param name="transaction">the database transaction to associate the updates with</param>
        public override void AddToTransaction(DbTransaction transaction)
        {
            // Every adapter gets the transaction, including those used only for reads, so any of
            // their commands run inside it.
            this._CorporateDirectoryTA.Transaction = transaction;
            this._CorporateDirectorySubEntryTA.Transaction = transaction;
            this._PersonalDirectoryTA.Transaction = transaction;
            this._PersonalDirectorySubEntryTA.Transaction = transaction;
            this._KeyEntryTA.Transaction = transaction;
            this._KeyPositionTA.Transaction = transaction;
            this._PDKeyEntry_LinkTA.Transaction = transaction;
            this._CDKeyEntry_LinkTA.Transaction = transaction;
            this._PBXAppKeyEntry_LinkTA.Transaction = transaction;
            this._VoiceServiceKeyEntry_LinkTA.Transaction = transaction;
            this._SpeakerKeyTA.Transaction = transaction;
            this._SpeakerKeyAssociatedKeyTA.Transaction = transaction;
            this._SpeakerKeyLinkedAppearanceTA.Transaction = transaction;
            this._SpeakerGroupTA.Transaction = transaction;
            this._AlertTA.Transaction = transaction;
            this._PageTA.Transaction = transaction;
            this._SpeakerPageTA.Transaction = transaction;
            this._KeyEntryDefaultsTA.Transaction = transaction;
        }

        #endregion DataAccessBase
    }
}
