/*
 * Business operations for corporate and personal directory entries and their sub entries, built on
 * a data-access object taken from the handler over the shared connection. Corporate entities
 * returned by a create, load or list are passed to both FileBuilder and OutOfSyncHandler through
 * their wire-up calls. Personal entities go to FileBuilder only, and no personal path here calls
 * OutOfSyncHandler. Creates and deletes write through the data layer first and then notify those
 * handlers. Each update compares the caller's RowVersion with the stored row and throws
 * ConcurrencyException on a mismatch, before wiring the entity and assigning the new values.
 * Missing external ids are allocated from the data layer: corporate entry ids must fall in
 * 1..15000, and a sub entry allocation of -1 means no id is free.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Setting up corporate and personal directory entries
    /// </summary>
    public partial class DirectoryKeySetup : BusinessProcessUpdater
    {
        /// <summary>
        /// Data access for directory rows. It is created in the constructor from the same
        /// Connection as the key helper below, so both work over one connection.
        /// </summary>
        private Business.DataAccess.DirectoryKeySetup _dataAccess;
        /// <summary>
        /// Key helper data access, obtained alongside _dataAccess from the handler's data-access
        /// factory.
        /// </summary>
        private Business.DataAccess.KeyHelper _keyHelperDataAccess;

        /// <summary>
        /// Resource text read once when the instance is built; its companion below is read the same
        /// way.
        /// </summary>
        private readonly string kTileText = Business.Properties.Resources.KeyEntryTileText;
        private readonly string kKeyText = Business.Properties.Resources.KeyEntryKeyText;

        /// <summary>
        /// Internal, so instances come from a BusinessProcessHandler. Both data-access fields are
        /// filled here from the base class's Connection, and every method depends on them.
        /// </summary>
        internal DirectoryKeySetup(BusinessProcessHandler handler) : base(handler)
        {
            this._dataAccess = Handler.DataAccess.GetDirectoryKeySetup(this.Connection);
            this._keyHelperDataAccess = Handler.DataAccess.GetKeyHelper(this.Connection);
        }

        #region "Corporate directory"

        /// <summary>
        /// Create a CorporateDirectoryEntry
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public BusinessModel.CorporateDirectoryEntry CreateCorporateDirectoryEntry(int? theExternalId, string theLongLabel,
            string theShortLabel)
        {
            // Passes Guid.Empty and no LDAP source name, so an id allocated in the full overload
            // comes from the non-LDAP allocator.
            return CreateCorporateDirectoryEntry(theExternalId, theLongLabel, theShortLabel, Guid.Empty, null);
        }

        public BusinessModel.CorporateDirectoryEntry CreateCorporateDirectoryEntry(int? theExternalId, string theLongLabel,
            string theShortLabel, Guid theGuID, string theLDAPSourceName)
        {
            // An id supplied by the caller is kept as it is and only range-checked. An id is
            // allocated only when none is given.
            if (!theExternalId.HasValue)
            {
                // The GUID picks the allocator. With no GUID the general allocator is used; with
                // any GUID the LDAP allocator is used.
                if (theGuID == Guid.Empty)
                {
                    theExternalId = _dataAccess.AllocateNextCDEntryExternalID();
                }
                else
                {
                    theExternalId = _dataAccess.AllocateNextCDEntryExternalID_LDAP();
                }
            }

            // Supplied and allocated ids are checked alike. For example, 0 or 15001 throws, while
            // 1 and 15000 pass. The check runs before any row is created.
            if (theExternalId < 1 || theExternalId > 15000)
            {
                throw new EntryExternalIDOutOfRangeException(Business.Properties.Resources.EntryExternalIdOutOfRange);
            }

            // The row is written first; then FileBuilder and OutOfSyncHandler are told the
            // corporate directory changed, and then the new entity is wired to both.
            var entry = _dataAccess.CreateCorporateDirectoryEntry(theExternalId.Value, theLongLabel, theShortLabel, theGuID, theLDAPSourceName);
            FileBuilder.OnCorporateDirectoryUpdate();
            OutOfSyncHandler.CorporateDirectoryUpdate();
            WireUpCorporateDirectoryUpdate(entry);

            return entry;
        }

        /// <summary>
        /// This loads a Corporate Directory Entry by its database ID.
        /// </summary>
        /// <param name="theCorporateDirectoryID">ID of the CorporateDirectoryEntry to load</param>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public BusinessModel.CorporateDirectoryEntry LoadCorporateDirectoryEntry(int theCorporateDirectoryID)
        {
            // Id 0 short-circuits to null without touching the data layer. Other values, negative
            // ones included, go through to the load.
            if (theCorporateDirectoryID == 0)
            {
                return null;
            }

            var entry = _dataAccess.LoadCorporateDirectoryEntry(theCorporateDirectoryID);
            WireUpCorporateDirectoryUpdate(entry);

            return entry;
        }

        /// <summary>
        /// This loads a Corporate Directory Entry by its external ID.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public BusinessModel.CorporateDirectoryEntry LoadCorporateDirectoryEntryByExternalID(int theExternalId)
        {
            // Unlike the load by database id, every non-positive external id returns null here.
            // For example, -3 and 0 both give null without a query.
            if (theExternalId <= 0)
            {
                return null;
            }

            var entry = _dataAccess.LoadCorporateDirectoryEntryByExternalId(theExternalId);
            WireUpCorporateDirectoryUpdate(entry);

            return entry;
        }

        /// <summary>
        /// A plain existence check through the data layer. The entity is not loaded or wired.
        /// </summary>
        internal bool DoesCorporateDirectoryEntryExist(int theExternalId)
        {
            return _dataAccess.DoesCorporateDirectoryEntryExist(theExternalId);
        }

        /// <summary>
        /// Linear scan of the list that returns the first entry whose GuID matches, or null when
        /// none does. The cost grows with the list length, which is why the dictionary overload
        /// below exists.
        /// </summary>
        public static CorporateDirectoryEntry FindCorporateDirectoryEntryByGuID(ReadOnlyCollection<CorporateDirectoryEntry> theEntryList, Guid theGuID)
        {
            foreach (var entry in theEntryList)
            {
                if (entry.GuID == theGuID)
                {
                    return entry;
                }
            }

            return null;
        }

        /// <summary>
        /// Constant-time lookup by GUID key, with the same contract as the list overload: the
        /// matching entry, or null when the key is absent.
        /// </summary>
        public static CorporateDirectoryEntry FindCorporateDirectoryEntryByGuID(IDictionary<Guid, CorporateDirectoryEntry> theEntryDictionary, Guid theGuID)
        {
            CorporateDirectoryEntry entry = null;
            if (theEntryDictionary.TryGetValue(theGuID, out entry) == true)
            {
                return entry;
            }

            return null;
        }

        /// <summary>
        /// The parent comes back wired from LoadCorporateDirectoryEntry, but its SubEntries are
        /// read straight from the data layer and are not wired.
        /// ListCorporateDirectorySubEntriesByCD_ID is the call that returns wired sub entries.
        /// </summary>
        public CorporateDirectoryEntry LoadCorporateDirectoryEntryAndSubEntries(int theCorporateDirectoryId)
        {
            var entry = LoadCorporateDirectoryEntry(theCorporateDirectoryId);
            entry.SubEntries = _dataAccess.ListCorporateDirectorySubEntriesByCD_ID(theCorporateDirectoryId);

            return entry;
        }

        public CorporateDirectoryEntry LoadCorporateDirectoryEntryAndSubEntriesByExternalId(int theExternalId)
        {
            var entry = LoadCorporateDirectoryEntryByExternalID(theExternalId);
            // Sub entries are keyed by the parent's database Id, so the Id of the loaded entry is
            // used rather than the external id that was passed in.
            entry.SubEntries = _dataAccess.ListCorporateDirectorySubEntriesByCD_ID(entry.Id);

            return entry;
        }

        /// <summary>
        /// This lists all the CorporateDirectoryEntry items in the system.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<CorporateDirectoryEntry> ListCorporateDirectory()
        {
            // Every listed entry is wired before it is returned. Callers that change entries from
            // this list therefore work on wired instances, as PurgeCorporateDirectory and
            // UnlinkCorporateDirectoryEntries do.
            ReadOnlyCollection<CorporateDirectoryEntry> corporateDirectoryEntries = _dataAccess.ListCorporateDirectory();

            foreach (CorporateDirectoryEntry corporateDirectoryEntry in corporateDirectoryEntries)
            {
                WireUpCorporateDirectoryUpdate(corporateDirectoryEntry);
            }

            return corporateDirectoryEntries;
        }

        /// <summary>
        /// Same as ListCorporateDirectory, but the data layer leaves out the LDAP-sourced entries.
        /// </summary>
        public ReadOnlyCollection<CorporateDirectoryEntry> ListCorporateDirectory_NoLDAP()
        {
            var corporateDirectoryEntries = _dataAccess.ListCorporateDirectory_NoLDAP();

            foreach (CorporateDirectoryEntry corporateDirectoryEntry in corporateDirectoryEntries)
            {
                WireUpCorporateDirectoryUpdate(corporateDirectoryEntry);
            }

            return corporateDirectoryEntries;
        }

        /// <summary>
        /// This updates a given CorporateDirectoryEntry returning the updated instance
        /// </summary>
        /// <param name="theId">Id of the Corporate directory entry to update</param>
        /// <param name="theRowVersion">The key STACK Corporate directory entry row version - used for concurrency checking</param>
        /// <param name="theLongLabel">The tile text for this entry in a STACK key</param>
        /// <param name="theShortLabel">The key text for this entry in a STACK key</param>
        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public CorporateDirectoryEntry UpdateCorporateDirectoryEntry(int theId, string theRowVersion, string theLongLabel,
            string theShortLabel, bool? thePendingDeletion)
        {
            // Reads straight from the data layer rather than through LoadCorporateDirectoryEntry,
            // so id 0 is not turned into null here.
            CorporateDirectoryEntry theEntry = _dataAccess.LoadCorporateDirectoryEntry(theId);
            // Optimistic concurrency: the RowVersion the caller saw must match the stored one
            // exactly. Otherwise nothing is wired or changed and ConcurrencyException is thrown.
            if (theEntry.RowVersion != theRowVersion)
            {
                throw new ConcurrencyException();
            }
            
            // Wiring happens before the assignments below, so whatever the wire-up calls attach is
            // already in place when the labels and flag change.
            WireUpCorporateDirectoryUpdate(theEntry);
            theEntry.LongLabel = theLongLabel;
            theEntry.ShortLabel = theShortLabel;
            // A null PendingDeletion leaves the stored flag as it was. Only an explicit true or
            // false changes it.
            if (thePendingDeletion != null)
            {
                theEntry.PendingDeletion = thePendingDeletion.Value;
            }

            return theEntry;
        }

        /// <summary>
        /// Same flow as the overload above, plus LDAPSourceName. That name is assigned in every
        /// case, so passing null overwrites the stored name with null.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public CorporateDirectoryEntry UpdateCorporateDirectoryEntry(int theId, string theRowVersion, string theLongLabel,
            string theShortLabel, bool? thePendingDeletion, string theLDAPSourceName)
        {
            CorporateDirectoryEntry theEntry = _dataAccess.LoadCorporateDirectoryEntry(theId);
            if (theEntry.RowVersion != theRowVersion)
            {
                throw new ConcurrencyException();
            }
            
            WireUpCorporateDirectoryUpdate(theEntry);
            theEntry.LongLabel = theLongLabel;
            theEntry.ShortLabel = theShortLabel;
            if (thePendingDeletion != null)
            {
                theEntry.PendingDeletion = thePendingDeletion.Value;
            }
            theEntry.LDAPSourceName = theLDAPSourceName;

            return theEntry;
        }

        /// <summary>
        /// This deletes a Corporate Directory entry from the system.
        /// </summary>
        public void DeleteCorporateDirectoryEntry(int theId)
        {
            // The delete runs before the notifications. If it throws, neither FileBuilder nor
            // OutOfSyncHandler hears of a deletion. The id is not checked against an existing
            // entry first.
            _dataAccess.DeleteCorporateDirectoryEntry(theId);
            FileBuilder.OnCorporateDirectoryDeleted(theId);
            OutOfSyncHandler.CorporateDirectoryUpdate();
        }

        /// <summary>
        /// This purges CorporateDirectoryEntry items pending deletion from the system
        /// </summary>
        public int PurgeCorporateDirectory()
        {
            int purgedCount = 0;
            // The list is read once at the start. Each flagged entry is then removed through
            // DeleteCorporateDirectoryEntry, so both handlers are notified once per deleted entry.
            foreach (var corporateDirectoryEntry in ListCorporateDirectory())
            {
                if (corporateDirectoryEntry.PendingDeletion)
                {
                    DeleteCorporateDirectoryEntry(corporateDirectoryEntry.Id);
                    // Counts only the entries actually deleted. For example, 7 listed entries with
                    // 2 flagged gives 2.
                    purgedCount++;
                }
            }

            return purgedCount;
        }

        public int UnlinkCorporateDirectoryEntries()
        {
            int unlinkEntryCount = 0;
            foreach (var corporateDirectoryEntry in ListCorporateDirectory())
            {
                // Only entries carrying a GUID are treated as linked to LDAP. The rest are skipped
                // and not counted.
                if (corporateDirectoryEntry.GuID != Guid.Empty)
                {
                    corporateDirectoryEntry.UnlinkFromLDAP();

                    // Uses the wired list method rather than raw data access, so clearing
                    // LDAPSource on each sub entry goes through wired objects.
                    var subEntryList = this.ListCorporateDirectorySubEntriesByCD_ID(corporateDirectoryEntry.Id);
                    foreach (var subEntry in subEntryList)
                    {
                        if (subEntry.LDAPSource == true)
                        {
                            subEntry.LDAPSource = false;
                        }
                    }                    

                    // Counts parent entries, not sub entries. An entry with three LDAP sub entries
                    // adds 1.
                    unlinkEntryCount++;
                }
            }

            return unlinkEntryCount;
        }

        public int CountCorporateDirectoryEntries()
        {
            return _dataAccess.CountCorporateDirectoryEntries();
        }

        public int CountCorporateDirectoryEntries_NoLDAP()
        {
            // With LDAP configured, only the non-LDAP rows are counted. Without it, the full count
            // is returned.
            if (Domains.NetworkServices.IsLDAPConfigured() == true)
            {
                return _dataAccess.CountCorporateDirectoryEntries_NoLDAP();
            }
            else
            {
                return CountCorporateDirectoryEntries();
            }
        }

        /// <summary>
        /// Counts only the LDAP-sourced entries. Together with the _NoLDAP count, it splits the
        /// total by source.
        /// </summary>
        public int CountCorporateDirectoryEntries_LDAP()
        {
            return _dataAccess.CountCorporateDirectoryEntries_LDAP();
        }

        /// <summary>
        /// Counts only the entries flagged PendingDeletion, which are the ones
        /// PurgeCorporateDirectory would delete.
        /// </summary>
        public int CountCorporateDirectoryEntriesPendingDeletion()
        {
            return _dataAccess.CountCorporateDirectoryEntriesPendingDeletion();
        }


        /// <summary>
        /// The one place where corporate entries and sub entries are handed to both FileBuilder and
        /// OutOfSyncHandler. Every corporate load, list, create and update above goes through it.
        /// </summary>
        private void WireUpCorporateDirectoryUpdate(ICorporateDirectoryUpdater bo)
        {
            FileBuilder.WireUpCorporateDirectoryUpdate(bo);
            OutOfSyncHandler.WireUpCorporateDirectoryUpdate(bo);
        }

        #endregion

        #region "Corporate directory sub entries"

        /// <summary>
        /// Create a CorporateDirectorySubEntry belonging to the given CorporateDirectoryEntry
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public BusinessModel.CorporateDirectorySubEntry CreateCorporateDirectorySubEntry(int theCorporateDirectoryID, string theAddress,
            BusinessModel.DirectoryEntryType theType, bool isDefault, int? theExternalId, bool ldapSource)
        {
            // The address is validated against the type before anything is loaded or written, so
            // an invalid address throws with no side effects.
            EnsureValidSubEntryAddress(theType, theAddress);
            // The parent is loaded wired, so the default-sub-entry assignment further down is made
            // on a wired parent.
            var entry = LoadCorporateDirectoryEntry(theCorporateDirectoryID);

            if (!theExternalId.HasValue)
            {
                // The external id is computed per parent. A supplied id skips this step and the -1
                // check.
                theExternalId = _dataAccess.CalculateNextCDSubEntryIDForCMS(theCorporateDirectoryID);
                // An LDAP import keeps -1 as a placeholder, reallocated (or cleaned up) once its
                // stale sub entries are deleted; see ReallocateSubEntryExternalId.
                if (theExternalId == -1 && !ldapSource)
                {
                    throw new SubEntryExternalIDOutOfRangeException(Business.Properties.Resources.SubEntryExternalIdOutOfRange);
                }
            }

            // The id passed here may be -1 for an LDAP import. The row is still created, and
            // ReallocateSubEntryExternalId or CleanUpUnallocatedSubEntryRows deals with it later.
            BusinessModel.CorporateDirectorySubEntry subEntry = _dataAccess.CreateCorporateDirectorySubEntry(theCorporateDirectoryID,
                theAddress, theType, theExternalId.Value, ldapSource);

            subEntry.EntryFound = true;
            // The parent's default is set to the sub entry's ExternalId, not its database Id. A
            // false value leaves any existing default in place.
            if (isDefault)
            {
                entry.DefaultSubEntryID = subEntry.ExternalId;
            }
            FileBuilder.OnCorporateDirectoryUpdate();
            OutOfSyncHandler.CorporateDirectoryUpdate();
            WireUpCorporateDirectoryUpdate(subEntry);

            return subEntry;
        }

        /// <summary>
        /// This loads a CorporateDirectorySubEntry.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public BusinessModel.CorporateDirectorySubEntry LoadCorporateDirectorySubEntry(int theCorporateDirectoryId, int theSubEntryId)
        {
            // Loads by parent and sub entry id, then wires the result to both handlers before
            // returning it.
            var subEntry = _dataAccess.LoadCorporateDirectorySubEntry(theCorporateDirectoryId, theSubEntryId);
            WireUpCorporateDirectoryUpdate(subEntry);

            return subEntry;
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public BusinessModel.CorporateDirectorySubEntry LoadCorporateDirectorySubEntryByExternalId(int theCorporateDirectoryId, int theExternalId)
        {
            var subEntry = _dataAccess.LoadCorporateDirectorySubEntryByExternalId(theCorporateDirectoryId, theExternalId);
            WireUpCorporateDirectoryUpdate(subEntry);

            return subEntry;
        }

        /// <summary>
        /// Existence check by parent id and external id. Nothing is loaded or wired.
        /// </summary>
        internal bool DoesCorporateDirectorySubEntryExist(int theCorporateDirectoryId, int theExternalId)
        {
            return _dataAccess.DoesCorporateDirectorySubEntryExist(theCorporateDirectoryId, theExternalId);
        }
        
        /// <summary>
        /// This lists all the CorporateDirectorySubEntry objects in the system
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<BusinessModel.CorporateDirectorySubEntry> ListCorporateDirectorySubEntries()
        {
            // Every sub entry in the system is listed and wired, whatever its parent.
            ReadOnlyCollection<BusinessModel.CorporateDirectorySubEntry> subEntries = _dataAccess.ListCorporateDirectorySubEntries();

            foreach (BusinessModel.CorporateDirectorySubEntry subEntry in subEntries)
            {
                WireUpCorporateDirectoryUpdate(subEntry);
            }

            return subEntries;
        }

        public ReadOnlyCollection<BusinessModel.CorporateDirectorySubEntry> ListCorporateDirectorySubEntries_NoLDAP()
        {
            // Same as the full sub entry list, but without the LDAP-sourced rows.
            var subEntries = _dataAccess.ListCorporateDirectorySubEntries_NoLDAP();

            foreach (BusinessModel.CorporateDirectorySubEntry subEntry in subEntries)
            {
                WireUpCorporateDirectoryUpdate(subEntry);
            }

            return subEntries;
        }

        /// <summary>
        /// This lists the CorporateDirectorySubEntry objects of the given CorporateDirectoryEntry
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<BusinessModel.CorporateDirectorySubEntry> ListCorporateDirectorySubEntriesByCD_ID(int theCorporateDirectoryID)
        {
            // The list used by UnlinkCorporateDirectoryEntries, so the sub entries it changes
            // arrive already wired.
            ReadOnlyCollection<BusinessModel.CorporateDirectorySubEntry> subEntries = _dataAccess.ListCorporateDirectorySubEntriesByCD_ID(theCorporateDirectoryID);

            foreach (BusinessModel.CorporateDirectorySubEntry subEntry in subEntries)
            {
                WireUpCorporateDirectoryUpdate(subEntry);
            }

            return subEntries;
        }

        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public BusinessModel.CorporateDirectorySubEntry UpdateCorporateDirectorySubEntry(int theCorporateDirectoryId, int theSubEntryId, string theRowVersion,
            string theAddress, BusinessModel.DirectoryEntryType theType, bool isDefault)
        {
            // The parent is loaded first and wired. The sub entry is then read directly so its
            // RowVersion can be checked before anything is wired or changed.
            var entry = LoadCorporateDirectoryEntry(theCorporateDirectoryId);
            BusinessModel.CorporateDirectorySubEntry theSubEntry = _dataAccess.LoadCorporateDirectorySubEntry(theCorporateDirectoryId, theSubEntryId);
            if (theSubEntry.RowVersion != theRowVersion)
            {
                throw new ConcurrencyException();
            }

            WireUpCorporateDirectoryUpdate(theSubEntry);
            // Delegates to the internal overload, which validates the address and raises a
            // type-change notification. The default is applied only after that succeeds.
            UpdateCorporateDirectorySubEntry(theSubEntry, theAddress, theType);
            // As in create, the default is set by ExternalId, and false never clears an existing
            // default.
            if (isDefault)
            {
                entry.DefaultSubEntryID = theSubEntry.ExternalId;
            }

            return theSubEntry;
        }

        internal void UpdateCorporateDirectorySubEntry(BusinessModel.CorporateDirectorySubEntry zSubEntry, string address, BusinessModel.DirectoryEntryType type)
        {
            // Validation runs first, so a bad address throws before Address or Type is changed.
            EnsureValidSubEntryAddress(type, address);

            // The old type is kept so FileBuilder gets both the old and the new type when they
            // differ. A call that changes only the address raises no type notification.
            var origType = zSubEntry.Type;
            zSubEntry.Address = address;
            zSubEntry.Type = type;

            if (origType != type)
            {
                FileBuilder.OnCorporateDirectorySubEntryTypeUpdate(zSubEntry.Id, origType, type);
            }
        }

        public void DeleteCorporateDirectorySubEntry(int theParentId, int theId)
        {
            // The parent and sub entry are both loaded first. If either load throws, the delete
            // and the notifications do not run.
            PreDeleteCorporateDirectorySubEntryEntryChecks(theParentId, theId);
            // The row is deleted by sub entry id alone. The parent id is used only by the
            // pre-checks.
            _dataAccess.DeleteCorporateDirectorySubEntry(theId);
            FileBuilder.OnCorporateDirectorySubEntryDeleted(theId);
            OutOfSyncHandler.CorporateDirectoryUpdate();
        }

        /// <summary>
        /// This method attempts to allocate a new corporate directory sub entry external id. If an id cannot be allocated (no free id) an exception
        /// will be thrown
        /// </summary>
        public void ReallocateSubEntryExternalId(BusinessModel.CorporateDirectoryEntry theParent, BusinessModel.CorporateDirectorySubEntry theSubEntry)
        {
            // The next free external id for this parent is computed in the data layer, with -1
            // meaning no id is left.
            int newId = _dataAccess.CalculateNextCDSubEntryIDForCMS(theParent.Id);
            if (newId == -1)
            {
                // Before throwing, the parent's unallocated sub entry rows are removed, so rows
                // left at -1 by an LDAP import are cleared even though the caller gets an
                // exception.
                CleanUpUnallocatedSubEntryRows(theParent.Id);
                throw new SubEntryExternalIDOutOfRangeException(Business.Properties.Resources.SubEntryExternalIdOutOfRange);
            }
            // Only the in-memory sub entry gets the new id here. Nothing in this method writes it
            // back.
            theSubEntry.ExternalId = newId;
        }

        /// <summary>
        /// Used only for its side effect: loading both rows wires them and lets any exception from
        /// the loads stop a delete.
        /// </summary>
        private void PreDeleteCorporateDirectorySubEntryEntryChecks(int theParentId, int theId)
        {
            LoadCorporateDirectoryEntry(theParentId);
            LoadCorporateDirectorySubEntry(theParentId, theId);
        }

        /// <summary>
        /// Removes the parent's sub entry rows that never got an external id.
        /// </summary>
        public void CleanUpUnallocatedSubEntryRows(int theCorporateDirectoryId)
        {
            _dataAccess.CleanUpUnallocatedSubEntryRows(theCorporateDirectoryId);
        }

        #endregion

        #region "Personal directory"

        /// <summary>
        /// Create a PersonalDirectoryEntry which belongs to a given User
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public PersonalDirectoryEntry CreatePersonalDirectoryEntry(int theUserId, string theLongLabel,
            string theShortLabel, int? theExternalId = null)
        {
            // The entry id is computed per user by the data layer. A supplied external id is
            // passed through as given, with no range check or allocation.
            var entry = _dataAccess.CreatePersonalDirectoryEntry(_dataAccess.CalculateNextPDEntryIDForCMS(theUserId), theUserId, theLongLabel, theShortLabel, theExternalId);
            FileBuilder.OnCreatePersonalDirectoryEntry(theUserId);
            // Create and LoadPersonalDirectoryEntryAndSubEntries are the only methods here that
            // subscribe to the entry's AccessDefaultSubEntry event. Other loads wire FileBuilder
            // only.
            entry.AccessDefaultSubEntry += AccessDefaultSubEntry;
            FileBuilder.WireUpPersonalDirectoryUpdate(entry);

            return entry;
        }

        /// <summary>
        /// This loads a Personal Directory Entry.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public PersonalDirectoryEntry LoadPersonalDirectoryEntry(int thePersonalDirectoryId)
        {
            // Id 0 gives null without a query, as on the corporate side.
            if (thePersonalDirectoryId == 0)
            {
                return null;
            }

            var entry = _dataAccess.LoadPersonalDirectoryEntry(thePersonalDirectoryId);
            FileBuilder.WireUpPersonalDirectoryUpdate(entry);

            return entry;
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public PersonalDirectoryEntry LoadPersonalDirectoryEntryByEntryId(int theUserId, int theEntryId)
        {
            var entry = _dataAccess.LoadPersonalDirectoryEntryByEntryId(theUserId, theEntryId);
            FileBuilder.WireUpPersonalDirectoryUpdate(entry);

            return entry;
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public PersonalDirectoryEntry LoadPersonalDirectoryEntryByExternalID(int theUserId, int theExternalId)
        {
            // Non-positive external ids return null without a query. For example, -1 and 0 both
            // do.
            if (theExternalId <= 0)
            {
                return null;
            }

            var entry = _dataAccess.LoadPersonalDirectoryEntryByExternalId(theUserId, theExternalId);
            FileBuilder.WireUpPersonalDirectoryUpdate(entry);

            return entry;
        }

        /// <summary>
        /// Existence check per user and external id. Nothing is loaded or wired.
        /// </summary>
        internal bool DoesPersonalDirectoryEntryExist(int theUserId, int theExternalId)
        {
            return _dataAccess.DoesPersonalDirectoryEntryExist(theUserId, theExternalId);
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public PersonalDirectoryEntry LoadPersonalDirectoryEntryAndSubEntries(int id)
        {
            if (id == 0)
            {
                return null;
            }

            // The data layer returns the entry with its sub entries. Unlike the plain load, it
            // also subscribes to AccessDefaultSubEntry.
            var entry = _dataAccess.LoadPersonalDirectoryEntryAndSubEntries(id);
            entry.AccessDefaultSubEntry += AccessDefaultSubEntry;
            FileBuilder.WireUpPersonalDirectoryUpdate(entry);

            return entry;
        }

        public void LoadPersonalDirectoryForUser(int theUserId)
        {
            var entryList = _dataAccess.ListPersonalDirectoryForUser(theUserId);

            foreach (var entry in entryList)
            {
                _dataAccess.ListPersonalDirectorySubEntriesByPD_ID(entry.Id);
            }
        }

        public PersonalDirectoryEntry FetchPersonalDirectoryEntryByEntry(int theUserId, int theEntryId)
        {
            // Passes straight through to the data layer. The result is neither wired nor
            // subscribed.
            return _dataAccess.FetchPersonalDirectoryEntryByEntry(theUserId, theEntryId);
        }

        /// <summary>
        /// Tidy up personal directory entries
        /// </summary>
        /// <param name="theUserId">ID of the user whose entry to tidy up</param>
        public void TidyUpPersonalDirectoryEntries(int theUserId)
        {
            // The data layer picks which entry ids to remove. Each one goes through
            // DeletePersonalDirectoryEntry, so FileBuilder is told of every deletion.
            var entryIdList = _dataAccess.GetPersonalDirectoryEntriesForTidyUp(theUserId);

            foreach (var id in entryIdList)
            {
                DeletePersonalDirectoryEntry(id);
            }
        }

        /// <summary>
        /// This lists all of a given User's PersonalDirectoryEntry items in the system.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<PersonalDirectoryEntry> ListPersonalDirectoryForUser(int theUserId)
        {
            // Each listed entry is wired to FileBuilder only. No AccessDefaultSubEntry
            // subscription is made.
            ReadOnlyCollection<PersonalDirectoryEntry> personalDirectoryEntries = _dataAccess.ListPersonalDirectoryForUser(theUserId);

            foreach (PersonalDirectoryEntry personalDirectoryEntry in personalDirectoryEntries)
            {
                FileBuilder.WireUpPersonalDirectoryUpdate(personalDirectoryEntry);
            }

            return personalDirectoryEntries;
        }

        /// <summary>
        ///This updates a given PersonalDirectoryEntry returning the updated instance
        /// </summary>
        /// <param name="theId">Id of the Personal directory entry to update</param>
        /// <param name="theRowVersion">The key Personal directory entry row version - used for concurrency checking</param>
        /// <param name="theLongLabel">The tile text for this entry in a STACK key</param>
        /// <param name="theShortLabel">The key text for this entry in a STACK key</param>
        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public PersonalDirectoryEntry UpdatePersonalDirectoryEntry(int theId, string theRowVersion, string theLongLabel,
            string theShortLabel)
        {
            var theEntry = _dataAccess.LoadPersonalDirectoryEntry(theId);
            // Same optimistic check as the corporate update: on a RowVersion mismatch,
            // ConcurrencyException is thrown before anything is changed.
            if (theEntry.RowVersion != theRowVersion)
            {
                throw new ConcurrencyException();
            }

            FileBuilder.WireUpPersonalDirectoryUpdate(theEntry);
            theEntry.LongLabel = theLongLabel;
            theEntry.ShortLabel = theShortLabel;

            return theEntry;
        }

        public void DeletePersonalDirectoryEntry(int theId)
        {
            // The delete comes first, then FileBuilder is notified. There is no OutOfSyncHandler
            // call on the personal side.
            _dataAccess.DeletePersonalDirectoryEntry(theId);
            FileBuilder.OnPersonalDirectoryDeleted(theId);
        }

        #endregion

        #region "Personal directory subentries"

        /// <summary>
        /// This creates a given PersonalDirectorySubEntry returning the created instance
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, false)]
        public PersonalDirectorySubEntry CreatePersonalDirectorySubEntry(int thePersonalDirectoryID, string theAddress,
            DirectoryEntryType theType, bool isDefault, int? theExternalId = null)
        {
            // Validation comes first, so an invalid address throws before the parent load or the
            // count query.
            EnsureValidSubEntryAddress(theType, theAddress);
            var parentEntry = LoadPersonalDirectoryEntry(thePersonalDirectoryID);
            // At most 10 sub entries per personal entry. With 9 the create goes ahead; with 10 or
            // more, MaxEntrySubEntriesReachedException is thrown.
            if (_dataAccess.CountPersonalDirectorySubEntries(thePersonalDirectoryID) >= 10)
            {
                throw new MaxEntrySubEntriesReachedException();
            }
            // The sub entry's own id is computed per parent in the data layer. The optional
            // external id is stored as given.
            PersonalDirectorySubEntry subEntry = _dataAccess.CreatePersonalDirectorySubEntry(thePersonalDirectoryID, theAddress, theType, _dataAccess.CalculateNextPDSubEntryIDForCMS(thePersonalDirectoryID), theExternalId);
            
            if (isDefault)
            {
                // Personal defaults use the sub entry's EntryID, whereas corporate defaults use
                // ExternalId.
                parentEntry.DefaultSubEntryID = subEntry.EntryID;
            }
            // FileBuilder is notified after any default change, and then the new sub entry is
            // wired to it.
            FileBuilder.OnPersonalDirectoryUpdate(thePersonalDirectoryID);
            FileBuilder.WireUpPersonalDirectorySubEntryUpdate(subEntry);
            return subEntry;
        }

        public void ChangeDefaultSubEntry(int personalDirectoryId, int subEntryId)
        {
            // The sub entry is loaded so its EntryID can be used. The default is then written
            // directly through the data layer rather than through a parent property.
            PersonalDirectorySubEntry subEntry = LoadPersonalDirectorySubEntry(personalDirectoryId, subEntryId);
            _dataAccess.SetPersonalDirectoryDefaultSubEntryID(personalDirectoryId, subEntry.EntryID);
            // FileBuilder is notified before Update runs, so the default change reaches it even
            // though no wired parent changed.
            FileBuilder.OnPersonalDirectoryUpdate(personalDirectoryId);
            this.Update();
        }

        /// <summary>
        /// This loads a personal directory sub entry.
        /// </summary>
        /// <param name="thePersonalDirectoryId">Id of the Personal directory entry</param>
        /// <param name="theSubEntryId">Id of the Personal directory sub entry to load</param>
        public PersonalDirectorySubEntry LoadPersonalDirectorySubEntry(int thePersonalDirectoryId, int theSubEntryId)
        {
            // Loads by parent and sub entry id and wires the result to FileBuilder.
            var subEntry = _dataAccess.LoadPersonalDirectorySubEntry(thePersonalDirectoryId, theSubEntryId);
            FileBuilder.WireUpPersonalDirectorySubEntryUpdate(subEntry);
            return subEntry;
        }

        public PersonalDirectorySubEntry LoadPersonalDirectorySubEntryByEntryId(int thePersonalDirectoryId, int theEntryId)
        {
            // Loads by parent and EntryID, the same id used for the parent's default.
            PersonalDirectorySubEntry subEntry = _dataAccess.LoadPersonalDirectorySubEntryByEntryId(thePersonalDirectoryId, theEntryId);
            FileBuilder.WireUpPersonalDirectorySubEntryUpdate(subEntry);

            return subEntry;
        }

        public PersonalDirectorySubEntry FetchPersonalDirectorySubEntryByEntry(int thePersonalDirectoryId, int theEntryId)
        {
            // Passes straight through to the data layer without wiring, like
            // FetchPersonalDirectoryEntryByEntry.
            return _dataAccess.FetchPersonalDirectorySubEntryByEntry(thePersonalDirectoryId, theEntryId);
        }

        public void TidyUpPersonalDirectorySubEntries(int thePersonalDirectoryId)
        {
            // The data layer picks the sub entries to remove under this parent. Each one is
            // deleted through DeletePersonalDirectorySubEntry with the parent id.
            var subEntryIdList = _dataAccess.GetPersonalDirectorySubEntriesForTidyUp(thePersonalDirectoryId);

            foreach (var id in subEntryIdList)
            {
                DeletePersonalDirectorySubEntry(thePersonalDirectoryId, id);
            }
        }


        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public PersonalDirectorySubEntry LoadPersonalDirectorySubEntryByExternalId(int thePersonalDirectoryId, int theExternalId)
        {
            // Lookup by parent and external id. The result is wired to FileBuilder.
            PersonalDirectorySubEntry subEntry = _dataAccess.LoadPersonalDirectorySubEntryByExternalId(thePersonalDirectoryId, theExternalId);
            FileBuilder.WireUpPersonalDirectorySubEntryUpdate(subEntry);
            return subEntry;
        }

        internal bool DoesPersonalDirectorySubEntryExist(int thePersonalDirectoryId, int theExternalId)
        {
            // Existence check per parent and external id. Nothing is wired.
            return _dataAccess.DoesPersonalDirectorySubEntryExist(thePersonalDirectoryId, theExternalId);
        }

        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public ReadOnlyCollection<PersonalDirectorySubEntry> ListPersonalDirectorySubEntriesByPD_ID(int thePersonalDirectoryId)
        {
            // Each returned sub entry is wired to FileBuilder before the list is handed back.
            var subEntryList = _dataAccess.ListPersonalDirectorySubEntriesByPD_ID(thePersonalDirectoryId);

            foreach (var subEntry in subEntryList)
            {
                FileBuilder.WireUpPersonalDirectorySubEntryUpdate(subEntry);
            }

            return subEntryList;
        }

        [DataObjectMethod(DataObjectMethodType.Update, false)]
        public PersonalDirectorySubEntry UpdatePersonalDirectorySubEntry(int thePersonalDirectoryId, int theSubEntryId, string theRowVersion,
            string theAddress, DirectoryEntryType theType, bool isDefault)
        {
            // The parent is loaded first and wired. The sub entry is then read directly so its
            // RowVersion can be checked before any change.
            var entry = LoadPersonalDirectoryEntry(thePersonalDirectoryId);
            PersonalDirectorySubEntry theSubEntry = _dataAccess.LoadPersonalDirectorySubEntry(thePersonalDirectoryId, theSubEntryId);
            if (theSubEntry.RowVersion != theRowVersion)
            {
                throw new ConcurrencyException();
            }

            FileBuilder.WireUpPersonalDirectorySubEntryUpdate(theSubEntry);
            // Delegates to the overload that takes the entity. The default is set from EntryID
            // only after that call returns, and false never clears an existing default.
            UpdatePersonalDirectorySubEntry(theSubEntry, theAddress, theType);
            if (isDefault)
            {
                entry.DefaultSubEntryID = theSubEntry.EntryID;
            }
            
            return theSubEntry;
        }

        #endregion
    }
}
