/*
 * Copies phone-directory entries from one or more LDAP directories into the corporate directory
 * store. ImportLDAPUsers loads the directory configuration and takes a process-wide lock. It then
 * flags every existing entry that carries a GUID as pending deletion, opens a manual transaction
 * and queries each directory, failing over across that directory's configured servers. Each search
 * result is checked on its telephone and short-label attributes, matched to an existing entry by
 * GUID, and then either updated through UpdateExistingDirectoryEntry and UpdateSubEntries or
 * created through AddNewDirectoryEntry. These helpers fill instance counters that are reset at the
 * start of each call and copied to the out parameters at the end; the transaction is committed
 * when the run completes and rolled back when anything throws, and the lock is released last in
 * every case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Threading;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Holds per-call counters and small caches, so one instance carries state between its private
    /// helpers during an import; the static mutex, not the instance, serializes the import work
    /// itself.
    /// </summary>
    public class LDAPImporter
    {
        /// <summary>
        /// Valid LDAP results handled without a sub-entry error in the current call, whether they
        /// created, updated or only matched an entry; reported as entriesInImport.
        /// </summary>
        private int _noOfEntriesInImport;
        /// <summary>
        /// Entries created by AddNewDirectoryEntry in the current call; incremented only after all
        /// of that entry's sub-entries were created.
        /// </summary>
        private int _noOfEntriesImported;
        /// <summary>
        /// Existing entries whose labels or sub-entries changed in the current call, driven by
        /// UpdateExistingDirectoryEntry's isUpdate flag.
        /// </summary>
        private int _noOfEntriesUpdated;
        /// <summary>
        /// Results rejected for their phone count, a missing short label, or a sub-entry exception.
        /// </summary>
        private int _noOfInvalidEntries;
        /// <summary>
        /// ID of the directory whose mappings are held in _dialNumberMappings; starting at -1 makes
        /// the first CountTelephoneNumbers call load mappings unless a directory uses ID -1.
        /// </summary>
        private int _lastLDAPDirectoryId = -1;
        /// <summary>
        /// Telephone mappings cached for _lastLDAPDirectoryId, so GetAllTelephoneMappings is called
        /// once per change of directory rather than once per result; the cache survives across
        /// calls on the same instance.
        /// </summary>
        private List<string> _dialNumberMappings;
        /// <summary>
        /// Working copy of one entry's sub-entries during UpdateExistingDirectoryEntry:
        /// UpdateSubEntries appends the sub-entries it creates, deleted ones are removed, and the
        /// default-selection pass reads what is left.
        /// </summary>
        private List<CorporateDirectorySubEntry> _currentSubEntries;
        

        public LDAPImporter()
        { }

        /// <summary>
        /// Runs one import and fills the out parameters with before-and-after counts. Returns true
        /// whenever it returns normally, because every failure path throws. The accepted argument
        /// shapes are no directory and no server, which imports every directory across its servers,
        /// or both IDs with commitImport false, which queries only that server of that directory;
        /// any other mix throws BadLogicException before any data is read. Because commitImport
        /// defaults to true, a single-directory call has to pass false explicitly.
        /// </summary>
        public bool ImportLDAPUsers(out int initialNoOfEntries, out int entriesInImport, out int noOfInvalidEntries, out int entriesCreated, out int entriesDeleted, out int entriesUpdated, bool commitImport = true, int? ldapDirectoryId = null, int? ldapServerId = null)
        {
            // Set only after all counts are copied out; the finally uses it to choose commit or
            // rollback.
            bool success = false;
            // Every domain object used in the call comes from this instance, which is disposed
            // only after the finally below has closed the transaction and released the mutex.
            using (RequestSettings requestSettings = new RequestSettings())
            {
                // Name of the directory being processed, placed into failure messages; it stays
                // empty for failures that happen before the directory loop.
                string ldapDirectoryName = "";
                // Message of the last caught exception, reused when wrapping errors; during
                // failover it holds the message from the last server tried.
                string exceptionMsg = "";

                if (ldapDirectoryId.HasValue)
                {
                    if (commitImport)
                    {
                        throw new BadLogicException("Can't commit import when single LDAP Directory is specified.");
                    }
                }
                if (ldapDirectoryId.HasValue && !ldapServerId.HasValue)
                {
                    throw new BadLogicException("LDAP Server Id must be set when LDAP Directory is specified.");
                }
                if(ldapServerId.HasValue && !ldapDirectoryId.HasValue)
                {
                    throw new BadLogicException("LDAP Directory Id must be set when a LDAP Server is specified.");
                }

                // Counters are reset per call because the instance can be reused, and the out
                // parameters get zero here so they hold a value on the path that returns.
                _noOfEntriesInImport = 0;
                _noOfEntriesImported = 0;
                _noOfEntriesUpdated = 0;
                _noOfInvalidEntries = 0;
                initialNoOfEntries = 0;
                entriesInImport = 0;
                noOfInvalidEntries = 0;
                entriesCreated = 0;
                entriesDeleted = 0;
                entriesUpdated = 0;

                LDAPDirectory currentLDAPDirectory;
                ReadOnlyCollection<LDAPDirectory> ldapDirectories = null;
                List<LDAPDirectory> entireLDAPDirectories;

                //Default: Retrieve and import all LDAP Directories.
                try
                {
                    // Directory configuration is read before the lock is taken and outside the
                    // transaction, so a DataAccessException here is reported without a directory
                    // name.
                    var networkServicesDomain = (NetworkServicesDomain)requestSettings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory);
                    if (!ldapDirectoryId.HasValue)
                    {
                        ldapDirectories = networkServicesDomain.ListLDAPDirectory();
                    }
                    else
                    {
                        //Single LDAP Directory
                        currentLDAPDirectory = networkServicesDomain.LoadLDAPDirectory((int)ldapDirectoryId);
                        // Wrapping the single directory in a read-only list lets the loop below
                        // handle both modes the same way.
                        entireLDAPDirectories = new List<LDAPDirectory> { currentLDAPDirectory };
                        ldapDirectories = entireLDAPDirectories.AsReadOnly();
                    }
                }
                catch (DataAccessException e)
                {
                    exceptionMsg = e.Message;
                    throw new VelrarixException(string.Format(Resources.LDAPProcessingFailedNoName, exceptionMsg));
                }
                try
                {
                    // Taken inside the try so the outer finally always releases it; everything
                    // from reading existing entries to commit or rollback runs under the lock, one
                    // import at a time across all instances in the process.
                    _mutex.WaitOne();

                    // Snapshot of existing entries that also grows as entries are created; it is
                    // the list scanned for pending deletions at the end.
                    List<CorporateDirectoryEntry> existingEntries = new List<CorporateDirectoryEntry>(requestSettings.GetDirectoryKeySetupDomain().ListCorporateDirectory());
                    requestSettings.GetDirectoryKeySetupDomain().ListCorporateDirectorySubEntries();
                    // initialNoOfEntries counts all existing entries, including those with an
                    // empty GUID that the import never matches.
                    initialNoOfEntries = existingEntries.Count;

                    // Only entries with a non-empty GUID can be matched to LDAP results. Two
                    // existing entries with the same GUID make Add throw an ArgumentException,
                    // which the handler below reports as a processing failure with an empty
                    // directory name.
                    IDictionary<Guid, CorporateDirectoryEntry> guidDictionary = new Dictionary<Guid, CorporateDirectoryEntry>();
                    foreach (CorporateDirectoryEntry existingEntry in existingEntries)
                    {
                        if (existingEntry.GuID != Guid.Empty)
                        {
                            guidDictionary.Add(existingEntry.GuID, existingEntry);
                        }
                    }

                    // Every GUID-carrying entry starts the run flagged; after all directories are
                    // processed, the ones still flagged are reported as entriesDeleted.
                    SetPendingDeletionFlag(existingEntries);

                    // The transaction starts after the reads and is closed in the finally:
                    // committed on success, rolled back otherwise.
                    requestSettings.GetDirectoryKeySetupDomain().BeginManualTransaction();

                    foreach (LDAPDirectory ldapDirectory in ldapDirectories)
                    {
                        ldapDirectoryName = ldapDirectory.Name;
                        // Becomes true once any server of this directory answers; if none does,
                        // the whole import stops.
                        bool success2 = false;
                        SearchResultCollection results = null;
                        // Searchers are tried in server order, and the first FindAll that does not
                        // raise a COMException is used while the rest are skipped. A COMException
                        // is only remembered, so the next server gets its turn; with ldapServerId
                        // set there is just one searcher to try.
                        foreach (DirectorySearcher queryToTry in ConfigureLDAPQueries(ldapDirectory, ldapServerId))
                        {
                            try
                            {
                                results = queryToTry.FindAll();
                                success2 = true;
                                break;
                            }
                            catch (COMException com)
                            {
                                exceptionMsg = com.Message;
                            }
                        }
                        if (!success2)
                        {
                            // Failover is exhausted, and the message carries the error from the
                            // last server tried.
                            throw new VelrarixException(string.Format(Resources.LDAPConnectionFailed, ldapDirectoryName, exceptionMsg));
                        }
                        DirectoryEntry ldapEntry = null;
                        Guid guid = Guid.Empty; //Ensure it's reset.
                        CorporateDirectoryEntry cdEntry = null;
                        foreach (SearchResult result in results)
                        {
                            ldapEntry = result.GetDirectoryEntry();
                            // Checks run in this order: no phone values, more than ten, then a
                            // missing short label. For example, an entry with three phone values
                            // but no short-label attribute is counted invalid without a GUID
                            // lookup, and one with eleven phone values is rejected even when it
                            // has a short label.
                            int phoneAttributes = CountTelephoneNumbers(ldapEntry, ldapDirectory);
                            if (phoneAttributes == 0)
                            {
                                _noOfInvalidEntries++;
                            }
                            else if (phoneAttributes > 10)
                            {
                                _noOfInvalidEntries++;
                            }
                            else if (ldapEntry.Properties[ldapDirectory.ShortLabelMapping].Count == 0)
                            {
                                _noOfInvalidEntries++;
                            }
                            else
                            {
                                // The GUID lookup also sees entries created earlier in this run,
                                // because new entries are added to the dictionary below.
                                cdEntry = DirectoryKeySetup.FindCorporateDirectoryEntryByGuID(guidDictionary, GetGuid(ldapEntry));

                                try
                                {
                                    if (cdEntry != null)
                                    {
                                        // A matched entry with a null RowVersion is neither
                                        // updated nor counted invalid, but it still counts toward
                                        // entriesInImport.
                                        if (cdEntry.RowVersion != null)
                                        {
                                            UpdateExistingDirectoryEntry(requestSettings, cdEntry, ldapEntry, ldapDirectory);
                                        }
                                    }
                                    else
                                    {
                                        CorporateDirectoryEntry newEntry = AddNewDirectoryEntry(requestSettings, ldapEntry, ldapDirectory);
                                        // Registering the new entry puts it into the deletion
                                        // scan, and lets a later result with the same GUID, in
                                        // this or another directory, match it instead of creating
                                        // a duplicate.
                                        existingEntries.Add(newEntry);
                                        guidDictionary.Add(newEntry.GuID, newEntry); 
                                    }
                                    // Reached only when no sub-entry exception was thrown, so each
                                    // valid result is counted once, either here or as invalid.
                                    _noOfEntriesInImport++;
                                }
                                catch (InvalidSubEntryException) //Sub entry constraint check failed. E.g. Duplicate sub entry.
                                {
                                    // A sub-entry constraint failure rejects only this result;
                                    // nothing written for it earlier is undone here, and an entry
                                    // created by AddNewDirectoryEntry is not registered in the
                                    // dictionary.
                                    _noOfInvalidEntries++;
                                }
                                catch (SubEntryExternalIDOutOfRangeException) //Reached the 99 sub entry limit
                                {
                                    _noOfInvalidEntries++;
                                }
                            }
                        }
                        // The result collection is released per directory, once its results have
                        // been read.
                        results.Dispose();
                    }

                    // With commitImport false, Update is skipped but success is still set, so the
                    // finally commits the manual transaction all the same.
                    if (commitImport)
                    {
                        requestSettings.GetDirectoryKeySetupDomain().Update();
                    }

                    // existingEntries now includes entries created in this run; only those with a
                    // GUID that are still flagged are counted.
                    entriesDeleted = CountEntriesPendingDeletion(existingEntries);
                    entriesInImport = _noOfEntriesInImport;
                    noOfInvalidEntries = _noOfInvalidEntries;
                    entriesCreated = _noOfEntriesImported;
                    entriesUpdated = _noOfEntriesUpdated;
                    success = true;
                }
                catch (EntryExternalIDOutOfRangeException) //Reached the 999999 entry Limit.
                {
                    // Raised when entry numbering runs out, and reported with its own message
                    // instead of the generic processing error.
                    throw new VelrarixException(Resources.LDAPMaxEntriesReached);
                }
                catch (DataAccessException e)
                {
                    exceptionMsg = e.Message;
                    // Data, directory, argument and operation failures are all wrapped with the
                    // name of the directory that was being processed when they occurred.
                    throw new VelrarixException(string.Format(Resources.LDAPProcessingFailed, ldapDirectoryName, exceptionMsg));
                }
                catch (COMException com)
                {
                    exceptionMsg = com.Message;
                    throw new VelrarixException(string.Format(Resources.LDAPProcessingFailed, ldapDirectoryName, exceptionMsg));
                }
                catch (InvalidOperationException ioe)
                {
                    exceptionMsg = ioe.Message;
                    throw new VelrarixException(string.Format(Resources.LDAPProcessingFailed, ldapDirectoryName, exceptionMsg));
                }
                catch (NotSupportedException nse)
                {
                    exceptionMsg = nse.Message;
                    throw new VelrarixException(string.Format(Resources.LDAPProcessingFailed, ldapDirectoryName, exceptionMsg));
                }
                catch (ArgumentException ae)
                {
                    exceptionMsg = ae.Message;
                    throw new VelrarixException(string.Format(Resources.LDAPProcessingFailed, ldapDirectoryName, exceptionMsg));
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    // The nested finally releases the mutex even if commit or rollback throws. A
                    // Mutex is owned by a thread and must be released on the thread that waited,
                    // which holds here because the whole call is synchronous.
                    try
                    {
                        if (success)
                        {
                            requestSettings.GetDirectoryKeySetupDomain().CommitManualTransaction();
                        }
                        else
                        {
                            requestSettings.GetDirectoryKeySetupDomain().RollbackManualTransaction();
                        }
                    }
                    finally
                    {
                        _mutex.ReleaseMutex();
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Marks every existing entry with a non-empty GUID as pending deletion; entries with an
        /// empty GUID are left unflagged.
        /// </summary>
        private void SetPendingDeletionFlag(List<CorporateDirectoryEntry> existingEntries)
        {
            foreach (CorporateDirectoryEntry existingEntry in existingEntries)
            {
                if (existingEntry.GuID != Guid.Empty)
                {
                    existingEntry.PendingDeletion = true;
                }
            }
        }

        /// <summary>
        /// Counts entries with a non-empty GUID whose PendingDeletion flag is still set, using the
        /// same GUID rule as SetPendingDeletionFlag so entries without a GUID never count.
        /// </summary>
        private int CountEntriesPendingDeletion(List<CorporateDirectoryEntry> existingEntries)
        {
            int entriesPendingDeletion = 0;
            foreach (CorporateDirectoryEntry existingEntry in existingEntries)
            {
                if (existingEntry.GuID != Guid.Empty)
                {
                    if (existingEntry.PendingDeletion)
                    {
                        entriesPendingDeletion++;
                    }
                }
            }
            return entriesPendingDeletion;
        }

        /// <summary>
        /// Builds the searchers for one directory in failover order. With a server ID only the
        /// matching server is used, giving at most one searcher. Otherwise each of the first
        /// kNoOfServerAddresses server slots with a non-empty address adds one, so LDAPServers must
        /// hold at least that many slots. An empty result throws BadLogicException, for example
        /// when the given server ID belongs to no server of the directory, or when every address is
        /// blank.
        /// </summary>
        private static IEnumerable<DirectorySearcher> ConfigureLDAPQueries(LDAPDirectory ldapDirectory, int? ldapServerId)
        {
            List<DirectorySearcher> queriesToTry = new List<DirectorySearcher>();

            if (ldapServerId.HasValue)
            {
                foreach (LDAPServer server in ldapDirectory.LDAPServers)
                {
                    if (server.ID == ldapServerId.GetValueOrDefault())
                    {
                        queriesToTry.Add(ConfigureLDAPQuery(ldapDirectory, server));
                        break;
                    }
                }
            }
            else
            {
                for (int serverIndex = 0; serverIndex < LDAPDirectory.kNoOfServerAddresses; serverIndex++)
                {
                    LDAPServer ldapServer = ldapDirectory.LDAPServers[serverIndex];

                    if (!string.IsNullOrEmpty(ldapServer.Address))
                    {
                        queriesToTry.Add(ConfigureLDAPQuery(ldapDirectory, ldapServer));
                    }
                }
            }

            if (queriesToTry.Count == 0)
            {
                throw new BadLogicException("ConfigureLDAPQueries failed to configure any LDAP queries");
            }

            return queriesToTry;
        }

        /// <summary>
        /// Creates a searcher bound to one server: a subtree search from the directory's search
        /// root with its filter, loading only the telephone and label attributes.
        /// </summary>
        private static DirectorySearcher ConfigureLDAPQuery(LDAPDirectory ldapDirectory, LDAPServer ldapServer)
        {
            string hostAddress = "LDAP://" +
                                 ldapServer.Address +
                                 ":" +
                                 ldapServer.Port +
                                 "/" +
                                 ldapDirectory.SearchRoot;

            DirectoryEntry directoryEntry = null;
            // An empty login means an anonymous bind, and UseSSL is then ignored. Otherwise the
            // stored credentials are used with Secure, which UseSSL replaces with
            // SecureSocketsLayer instead of combining the two flags.
            if (ldapDirectory.Login == string.Empty)
            {
                directoryEntry = new DirectoryEntry(hostAddress);
                directoryEntry.AuthenticationType = AuthenticationTypes.Anonymous;
            }
            else
            {
                directoryEntry = new DirectoryEntry(hostAddress, ldapDirectory.Login, ldapDirectory.Password);
                directoryEntry.AuthenticationType = AuthenticationTypes.Secure;

                if (ldapServer.UseSSL)
                {
                    directoryEntry.AuthenticationType = AuthenticationTypes.SecureSocketsLayer;
                }
            }

            // The attributes to load are every telephone mapping, the short label, and the long
            // label only when one is mapped.
            List<string> mappingAttributes = ldapDirectory.GetAllTelephoneMappings();
            mappingAttributes.Add(ldapDirectory.ShortLabelMapping);
            if (ldapDirectory.LongLabelMapping != string.Empty)
            {
                mappingAttributes.Add(ldapDirectory.LongLabelMapping);
            }

            string[] propertiesToLoad = mappingAttributes.ToArray();

            // Attribute values are read later from each result's DirectoryEntry, not from the
            // search result itself. When no long label is mapped a default SortOption is used;
            // otherwise results come back sorted ascending by long label.
            return new DirectorySearcher(directoryEntry,
                                                           ldapDirectory.Filter,
                                                           propertiesToLoad,
                                                           SearchScope.Subtree)
            {
                PageSize = 800, //Guarantees no more than 1000.
                CacheResults = true, //Required to enable paging, otherwise we get an ADO Exception.
                PropertyNamesOnly = true, //May cause an exception otherwise.
                Sort = ldapDirectory.LongLabelMapping == string.Empty ? new SortOption() : new SortOption(ldapDirectory.LongLabelMapping, SortDirection.Ascending) //Caters for duplicate labels.
            };
        }

        /// <summary>
        /// Creates a corporate directory entry for an LDAP result that had no GUID match, then one
        /// sub-entry per telephone value. The caller has already checked that the short label is
        /// present and that there are between one and ten phone values.
        /// </summary>
        private CorporateDirectoryEntry AddNewDirectoryEntry(RequestSettings theRequestSettings,
            DirectoryEntry theLDAPEntry,
            LDAPDirectory theLDAPDirectory)
        {
            CorporateDirectoryEntry theDirectoryEntry = null;

            var ldapAttributes = theLDAPEntry.Properties;

            // The short label attribute must be present on the entry. Entries without it are
            // counted as invalid before this method is called.
            string shortLabel = (string)ldapAttributes[theLDAPDirectory.ShortLabelMapping][0];
            string longLabel = null;
            string truncatedLongLabel = null;
            string truncatedShortLabel = null;
            string numberToDial = null;

            int subEntryCounter = 0;
            int ldapAttributeCounter = 0;
            bool isDefault = false; //Default sub entry

            if (theLDAPDirectory.LongLabelMapping == string.Empty)
            {
                longLabel = string.Empty;
            }
            else
            {
                longLabel = (string)ldapAttributes[theLDAPDirectory.LongLabelMapping][0];
            }

            // Labels are cut to their stored lengths: a 25-character short label keeps its first
            // 20 characters and a 45-character long label keeps its first 40, while shorter labels
            // are kept whole.
            if (shortLabel.Length > 20)
            {
                truncatedShortLabel = shortLabel.Substring(0, 20);
            }
            else
            {
                truncatedShortLabel = shortLabel;
            }

            if (longLabel.Length > 40)
            {
                truncatedLongLabel = longLabel.Substring(0, 40);
            }
            else
            {
                truncatedLongLabel = longLabel;
            }

            // The entry is stored with the LDAP GUID and the directory name, which is what the
            // GUID dictionary matches on in later runs.
            theDirectoryEntry = theRequestSettings.GetDirectoryKeySetupDomain().CreateCorporateDirectoryEntry(null, truncatedLongLabel, truncatedShortLabel, GetGuid(theLDAPEntry), theLDAPDirectory.Name);

            // This order decides the default when there is no DDI number: the first value found in
            // this sequence becomes the default.
            DirectoryEntryType[] iterOrder =
            {
                DirectoryEntryType.DDI,
                DirectoryEntryType.MainOffice,
                DirectoryEntryType.General,
                DirectoryEntryType.Mobile,
                DirectoryEntryType.Home,
                DirectoryEntryType.Intercom,
                DirectoryEntryType.ToneToLine
            };

            foreach (var entryType in iterOrder)
            {
                foreach (var mapping in theLDAPDirectory.GetTelephoneMappingsByType(entryType))
                {
                    // Blank mapping slots are skipped; a mapped attribute absent from the entry
                    // yields an empty collection and so creates no sub-entries.
                    if (mapping == string.Empty)
                    {
                        continue;
                    }

                    var ldapAttributeValue = ldapAttributes[mapping];

                    for (ldapAttributeCounter = 0; ldapAttributeCounter < ldapAttributeValue.Count; ldapAttributeCounter++)
                    {
                        numberToDial = (string)ldapAttributeValue[ldapAttributeCounter];

                        // Example: DDI values 100 and 101 followed by main-office value 200 make
                        // 100 the default and leave 101 and 200 as non-default. With no DDI
                        // values, the first main-office value becomes the default because
                        // subEntryCounter is still 0. The first value of each DDI mapping is
                        // flagged, so two DDI mappings that both hold values produce two
                        // sub-entries flagged as default.
                        isDefault = ldapAttributeCounter == 0 && (entryType == DirectoryEntryType.DDI || subEntryCounter == 0);

                        theRequestSettings.GetDirectoryKeySetupDomain().CreateCorporateDirectorySubEntry(theDirectoryEntry.Id, numberToDial, entryType, isDefault, null, true);

                        subEntryCounter++;
                    }
                }
            }

            // Counted only after every sub-entry was created; a sub-entry exception leaves this
            // counter unchanged.
            _noOfEntriesImported++;

            return theDirectoryEntry;
        }

        /// <summary>
        /// Refreshes an entry that matched an LDAP result by GUID. It rewrites the labels,
        /// reconciles the LDAP-sourced sub-entries type by type, deletes those no longer in LDAP,
        /// and makes sure a default sub-entry still exists. The entry is counted as updated only
        /// when a label or a sub-entry actually changed.
        /// </summary>
        private void UpdateExistingDirectoryEntry(RequestSettings theRequestSettings,
            CorporateDirectoryEntry theExistingEntry,
            DirectoryEntry theLDAPEntry, LDAPDirectory theLDAPDirectory)
        {
            bool isUpdate = false;

            var ldapAttributes = theLDAPEntry.Properties;

            string shortLabel = (string)ldapAttributes[theLDAPDirectory.ShortLabelMapping][0];
            string longLabel = null;
            string truncatedShortLabel = null;
            string truncatedLongLabel = null;
            if (theLDAPDirectory.LongLabelMapping == string.Empty)
            {
                longLabel = string.Empty;
            }
            else
            {
                longLabel = (string)ldapAttributes[theLDAPDirectory.LongLabelMapping][0];
            }

            if (shortLabel.Length > 20)
            {
                truncatedShortLabel = shortLabel.Substring(0, 20);
            }
            else
            {
                truncatedShortLabel = shortLabel;
            }

            if (longLabel.Length > 40)
            {
                truncatedLongLabel = longLabel.Substring(0, 40);
            }
            else
            {
                truncatedLongLabel = longLabel;
            }

            // The comparison uses the truncated labels, so a change after the 20th or 40th
            // character does not count as an update.
            if (truncatedLongLabel != theExistingEntry.LongLabel || truncatedShortLabel != theExistingEntry.ShortLabel)
            {
                isUpdate = true;
            }

            // The entry is written even when nothing changed, using the RowVersion loaded at the
            // start of the import.
            theRequestSettings.GetDirectoryKeySetupDomain().UpdateCorporateDirectoryEntry(theExistingEntry.Id, theExistingEntry.RowVersion, truncatedLongLabel, truncatedShortLabel, false, theLDAPDirectory.Name);

            //Read back to get the new RowVersion, and the new number of sub entries.
            ReadOnlyCollection<CorporateDirectorySubEntry> theUpdatedEntries = theRequestSettings.GetDirectoryKeySetupDomain().ListCorporateDirectorySubEntriesByCD_ID(theExistingEntry.Id);

            // A separate list is needed because removals happen while theUpdatedEntries is being
            // enumerated, and UpdateSubEntries adds the sub-entries it creates; theUpdatedEntries
            // keeps its original items and only their EntryFound flags change.
            _currentSubEntries = new List<CorporateDirectorySubEntry>(theUpdatedEntries);

            // Types are reconciled in this order: General, MainOffice, DDI, Mobile, Home,
            // Intercom, ToneToLine. A type is reconciled only when the directory has at least one
            // mapping for it, even a blank one; sub-entries of a type with no mappings are not
            // marked found by this method.
            List<string> generalMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.General);
            List<string> generalTelephoneNumbers = GetTelephoneNumbersByMappingList(generalMappings, theLDAPEntry);

            if (generalMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.General, generalTelephoneNumbers);
            }

            List<string> mainOfficeMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.MainOffice);
            List<string> mainOfficeTelephoneNumbers = GetTelephoneNumbersByMappingList(mainOfficeMappings, theLDAPEntry);

            if (mainOfficeMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.MainOffice, mainOfficeTelephoneNumbers);
            }

            List<string> ddiMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.DDI);
            List<string> ddiTelephoneNumbers = GetTelephoneNumbersByMappingList(ddiMappings, theLDAPEntry);

            if (ddiMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.DDI, ddiTelephoneNumbers);
            }

            List<string> mobileMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.Mobile);
            List<string> mobileTelephoneNumbers = GetTelephoneNumbersByMappingList(mobileMappings, theLDAPEntry);

            if (mobileMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.Mobile, mobileTelephoneNumbers);
            }

            List<string> homeMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.Home);
            List<string> homeTelephoneNumbers = GetTelephoneNumbersByMappingList(homeMappings, theLDAPEntry);

            if (homeMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.Home, homeTelephoneNumbers);
            }

            List<string> intercomMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.Intercom);
            List<string> intercomTelephoneNumbers = GetTelephoneNumbersByMappingList(intercomMappings, theLDAPEntry);

            if (intercomMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.Intercom, intercomTelephoneNumbers);
            }

            List<string> toneToLineMappings = theLDAPDirectory.GetTelephoneMappingsByType(DirectoryEntryType.ToneToLine);
            List<string> toneToLineTelephoneNumbers = GetTelephoneNumbersByMappingList(toneToLineMappings, theLDAPEntry);

            if (toneToLineMappings.Count > 0)
            {
                isUpdate |= UpdateSubEntries(theRequestSettings, theExistingEntry, theUpdatedEntries, DirectoryEntryType.ToneToLine, toneToLineTelephoneNumbers);
            }

            //UpdateSubEntries has marked entries entry found either true or false, any that are false need to be deleted (they were deleted in LDAP)
            foreach (CorporateDirectorySubEntry corporateDirectorySubEntry in theUpdatedEntries)
            {
                // Only LDAP-sourced sub-entries are deleted, and sub-entries not from LDAP are
                // kept whatever their flag. Removal goes to the working copy, so this enumeration
                // is not disturbed.
                if (!corporateDirectorySubEntry.EntryFound && corporateDirectorySubEntry.LDAPSource)
                {
                    _currentSubEntries.Remove(corporateDirectorySubEntry);
                    theRequestSettings.GetDirectoryKeySetupDomain().DeleteCorporateDirectorySubEntry(theExistingEntry.Id, corporateDirectorySubEntry.Id);
                    isUpdate = true;
                }
            }

            // These hold the first sub-entry of each type in the working list and serve as default
            // candidates.
            bool foundDefault = false;
            CorporateDirectorySubEntry ddiEntry = null;
            CorporateDirectorySubEntry moEntry = null;
            CorporateDirectorySubEntry gen1Entry = null;
            CorporateDirectorySubEntry mobEntry = null;
            CorporateDirectorySubEntry homeEntry = null;
            CorporateDirectorySubEntry intercomEntry = null;
            CorporateDirectorySubEntry toneToLineEntry = null;


            //Iterate through and try to find the default, and idenitfity the first entry of each type.
            foreach (CorporateDirectorySubEntry corporateDirectorySubEntry in _currentSubEntries)
            {
                //Sub entries without a sub entry number get a new unique one.
                if(corporateDirectorySubEntry.EntryFound && corporateDirectorySubEntry.ExternalId == -1)
                {
                    // Only sub-entries marked found in this run that still have external ID -1 are
                    // renumbered, and this happens before the default check compares external IDs.
                    theRequestSettings.GetDirectoryKeySetupDomain().ReallocateSubEntryExternalId(theExistingEntry, corporateDirectorySubEntry);
                }

                // The current default is kept if any remaining sub-entry carries its external ID.
                if (corporateDirectorySubEntry.ExternalId == theExistingEntry.DefaultSubEntryID)
                {
                    foundDefault = true;
                }

                var type = corporateDirectorySubEntry.Type;
                switch (type)
                {
                case DirectoryEntryType.DDI:
                    if (ddiEntry == null)
                    {
                        ddiEntry = corporateDirectorySubEntry;
                    }
                    break;
                case DirectoryEntryType.MainOffice:
                    if (moEntry == null)
                    {
                        moEntry = corporateDirectorySubEntry;
                    }
                    break;
                case DirectoryEntryType.General:
                    if (gen1Entry == null)
                    {
                        gen1Entry = corporateDirectorySubEntry;
                    }
                    break;
                case DirectoryEntryType.Mobile:
                    if (mobEntry == null)
                    {
                        mobEntry = corporateDirectorySubEntry;
                    }
                    break;
                case DirectoryEntryType.Home:
                    if (homeEntry == null)
                    {
                        homeEntry = corporateDirectorySubEntry;
                    }
                    break;
                case DirectoryEntryType.Intercom:
                    if (intercomEntry == null)
                    {
                        intercomEntry = corporateDirectorySubEntry;
                    }
                    break;
                case DirectoryEntryType.ToneToLine:
                    if (toneToLineEntry == null)
                    {
                        toneToLineEntry = corporateDirectorySubEntry;
                    }
                    break;
                }
            }

            // When the default is gone, the replacement is the first sub-entry of the first type
            // present in the priority DDI, MainOffice, General, Mobile, Home, Intercom,
            // ToneToLine. For example, with only a mobile and a home sub-entry left, the mobile
            // one becomes the default. Changing the default on its own does not set isUpdate.
            if (!foundDefault)
            {
                if (ddiEntry != null)
                {
                    theExistingEntry.DefaultSubEntryID = ddiEntry.ExternalId;
                }
                else if (moEntry != null)
                {
                    theExistingEntry.DefaultSubEntryID = moEntry.ExternalId;
                }
                else if (gen1Entry != null)
                {
                    theExistingEntry.DefaultSubEntryID = gen1Entry.ExternalId;
                }
                else if (mobEntry != null)
                {
                    theExistingEntry.DefaultSubEntryID = mobEntry.ExternalId;
                }
                else if (homeEntry != null)
                {
                    theExistingEntry.DefaultSubEntryID = homeEntry.ExternalId;
                }
                else if (intercomEntry != null)
                {
                    theExistingEntry.DefaultSubEntryID = intercomEntry.ExternalId;
                }
                else if (toneToLineEntry != null)
                {
                    theExistingEntry.DefaultSubEntryID = toneToLineEntry.ExternalId;
                }
                else
                {
                    // No sub-entry of any type remains. This exception is not one of the sub-entry
                    // exceptions the import loop handles per entry, so it ends the whole import
                    // and the transaction is rolled back.
                    throw new BadLogicException("Updating sub entries but none remaining to allocate as a default.");
                }
            }

            if (isUpdate)
            {
                _noOfEntriesUpdated++;
            }
        }


        /// <summary>
        /// Collects all values of the given attributes, in mapping order and then value order,
        /// skipping blank mapping names and attributes absent from the entry. Duplicates are kept,
        /// so the same number in two mapped attributes appears twice.
        /// </summary>
        private List<string> GetTelephoneNumbersByMappingList(List<string> mappingList, DirectoryEntry ldapEntry)
        {
            List<string> telephoneNumbersByTypeList = new List<string>();
            foreach (string options in mappingList)
            {
                if (options != string.Empty && ldapEntry.Properties[options].Count > 0)
                {
                    foreach (string telNumber in ldapEntry.Properties[options])
                    {
                        telephoneNumbersByTypeList.Add(telNumber);
                    }
                }
            }
            return telephoneNumbersByTypeList;
        }

        /// <summary>
        /// Counts the telephone values an entry holds across all of a directory's non-blank
        /// mappings; the import uses the total to reject entries with none or with more than ten. A
        /// mapping listed twice counts its attribute twice.
        /// </summary>
        private int CountTelephoneNumbers(DirectoryEntry ldapEntry, LDAPDirectory ldapDirectory)
        {
            int noOfDialNumbers = 0;

            List<string> dialNumberMappings = null;
            // The mapping list is cached by directory ID, so results from the same directory reuse
            // it and a change of directory reloads it.
            if (ldapDirectory.ID == _lastLDAPDirectoryId)
            {
                dialNumberMappings = _dialNumberMappings;
            }
            else
            {
                _dialNumberMappings = ldapDirectory.GetAllTelephoneMappings();

                dialNumberMappings = _dialNumberMappings;
                _lastLDAPDirectoryId = ldapDirectory.ID;
            }

            foreach (string dialNumberMapping in dialNumberMappings)
            {
                if (dialNumberMapping != string.Empty)
                {
                    noOfDialNumbers += ldapEntry.Properties[dialNumberMapping].Count;
                }
            }

            return noOfDialNumbers;
        }

        /// <summary>
        /// Reconciles one type's LDAP-sourced sub-entries with the numbers now in LDAP. A number
        /// with an exact address match marks that sub-entry found; unmatched numbers are either
        /// written over a single unmatched sub-entry or created as new ones. Sub-entries left
        /// unmatched are deleted later by the caller. Returns true if anything was updated or
        /// created.
        /// </summary>
        private bool UpdateSubEntries(RequestSettings requestSettings, CorporateDirectoryEntry entry, ReadOnlyCollection<CorporateDirectorySubEntry> subEntries, DirectoryEntryType directoryType, List<string> telephoneNumbers)
        {
            bool directoryUpdated = false;

            int noOfSubEntries = 0;
            int telephoneNumbersCount = 0;
            bool foundMatch = false;
            string newSubEntryNumberToDial = null;

            List<int> entriesFound = new List<int>();
            List<string> newSubEntryEntries = new List<string>();

            //Count Sub Entries of current type.
            foreach (CorporateDirectorySubEntry correspondingSubEntry in subEntries)
            {
                // Only LDAP-sourced sub-entries of this type take part; manually added ones are
                // never matched, updated or counted here.
                if ((correspondingSubEntry.Type == directoryType) && correspondingSubEntry.LDAPSource)
                {
                    noOfSubEntries += 1;
                }
            }

            //Iterate each telephone, try to find match in sub entries. 
            telephoneNumbersCount = 0;
            for (; telephoneNumbersCount < telephoneNumbers.Count; telephoneNumbersCount++)
            {
                foundMatch = false;
                newSubEntryNumberToDial = telephoneNumbers[telephoneNumbersCount];

                foreach (CorporateDirectorySubEntry correspondingSubEntry in subEntries)
                {
                    if ((correspondingSubEntry.Type == directoryType) && correspondingSubEntry.LDAPSource)
                    {
                        // Matching is by exact address string and takes the first candidate,
                        // whether or not it was already marked found, so a number listed twice in
                        // LDAP matches the same sub-entry twice and both matches are counted in
                        // entriesFound.
                        if (correspondingSubEntry.Address == newSubEntryNumberToDial)
                        {
                            entriesFound.Add(telephoneNumbersCount); //Sub Entry array index
                            foundMatch = true;
                            correspondingSubEntry.EntryFound = true;
                            break;
                        }
                    }
                }
                //New Entry, in telephone
                if (!foundMatch)
                {
                    newSubEntryEntries.Add(newSubEntryNumberToDial);
                    continue;
                }
            }

            //One of the sub entries was updated, rather than deleted and a new one created.
            if (newSubEntryEntries.Count == 1 && ((noOfSubEntries - entriesFound.Count) == 1) && noOfSubEntries > 0)
            {
                foreach (CorporateDirectorySubEntry correspondingSubEntry in subEntries)
                {
                    // The rewritten sub-entry is the first one in the list that is LDAP-sourced
                    // and not yet marked found; it is given the new number and this type.
                    if ((correspondingSubEntry.EntryFound == false) && (correspondingSubEntry.LDAPSource))
                    {
                        bool isDefault = entry.GetDefaultSubEntryID() == correspondingSubEntry.GetEntryID();
                        requestSettings.GetDirectoryKeySetupDomain().UpdateCorporateDirectorySubEntry(entry.Id, correspondingSubEntry.Id, correspondingSubEntry.RowVersion, newSubEntryEntries[0], directoryType, isDefault);
                        correspondingSubEntry.EntryFound = true;
                        directoryUpdated = true;

                        break;
                    }
                }
            }
            //Multiple new Entries
            else
            {
                // New sub-entries are created as non-default and added to the working list so the
                // caller's default selection can consider them; with no new numbers nothing is
                // created.
                foreach (string newEntry in newSubEntryEntries)
                {
                    var test = requestSettings.GetDirectoryKeySetupDomain().CreateCorporateDirectorySubEntry(entry.Id, newEntry, directoryType, false, null, true);
                    _currentSubEntries.Add(test);
                    directoryUpdated = true;
                }
            }

            return directoryUpdated;
        }

        /// <summary>
        /// Prefers the entry's native GUID. When reading it raises a COMException, the first
        /// entryUUID value is parsed as a GUID string instead, so that attribute has to be present
        /// and hold a string in a form the Guid constructor accepts.
        /// </summary>
        private Guid GetGuid(DirectoryEntry ldapEntry)
        {
            try
            {
                return ldapEntry.Guid;
            }
            catch (COMException)
            {
                return new Guid((string)ldapEntry.Properties["entryUUID"][0]);
            }
        }

        /// <summary>
        /// Unnamed and static, so it is local to this process and shared by every LDAPImporter
        /// instance; it serializes imports so that only one runs at a time in the process.
        /// </summary>
        private static Mutex _mutex = new Mutex();

    }


}
