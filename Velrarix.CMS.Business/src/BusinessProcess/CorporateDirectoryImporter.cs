/*
 * Imports a corporate directory from an XML stream and reconciles it with the stored entries: the
 * stream is validated against an embedded schema, and each entry node is turned into a created or
 * updated directory entry with up to ten numbered sub-entries. Stored entries that the file does
 * not mark as present are deleted at the end. All work runs inside a manual transaction on the
 * LDAP network-service domain and under a static mutex, so imports in one process run one at a
 * time. Counters kept in instance fields are reset at the start of each call and copied to the out
 * parameters on success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Threading;

using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.NetworkServices;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Instance fields hold per-import counters, so one instance should not run two imports at
    /// once; the mutex only serialises the whole import call.
    /// </summary>
    public class CorporateDirectoryImporter
    {
        /// <summary>
        /// Static, so it is shared by every importer instance in the process.
        /// </summary>
        private static Mutex _mutex = new Mutex();
        /// <summary>
        /// Counters reset at the start of each import, filled while entries are processed and
        /// copied to the out parameters at the end.
        /// </summary>
        private int _initialNoOfEntries;
        private int _validEntries;
        private int _invalidEntries;
        private int _entriesCreated;
        private int _entriesDeleted;
        private int _entriesUpdated;

        /// <summary>
        /// Function called by the import tool to do the actual importing of the corp. directory.
        /// The resulting corp. dir. will updated the DB with any modifications.
        /// </summary>
        /// <param name="fileStream">stream of the xml file containing corp. dir. entries</param>
        /// <param name="theInitialNoOfEntries">number of existing entries before import starts</param>
        /// <param name="theFinalNoOfEntries">number of valid entries after import finishes</param>
        /// <param name="theNoOfInvalidEntries">number of invalid entries skipped during import</param>
        /// <param name="theNoOfEntriesCreated">number of new entries created</param>
        /// <param name="theNoOfEntriesDeleted">number of old entries deleted</param>
        /// <param name="theNoOfEntriesUpdated">number of entries which were changed</param>
        /// <param name="bCommitImport">Commits the corporate entries to the database if true; rollback otherwise.</param>
        public void ImportCorporateDirectory(Stream fileStream, out int theInitialNoOfEntries, out int theFinalNoOfEntries, out int theNoOfInvalidEntries,
                                       out int theNoOfEntriesCreated, out int theNoOfEntriesDeleted, out int theNoOfEntriesUpdated, bool bCommitImport)
        {
            // Reset so a reused instance does not carry counts from an earlier import.
            _initialNoOfEntries = 0;
            _validEntries = 0;
            _invalidEntries = 0;
            _entriesCreated = 0;
            _entriesDeleted = 0;
            _entriesUpdated = 0;
                                                              
            // Counts entry nodes processed, not physical file lines; entries recognised as empty
            // are taken back off, so the final valid count is derived from it.
            int linesRead = 0;    // line no. in input file
            // External Ids already handled in this file; a later node with the same Id is counted
            // as invalid and skipped.
            List<int> existingIdsFromFile = new List<int>();

            using (RequestSettings settings = new RequestSettings())
            {
                // The LDAP network-service domain owns the manual transaction and reports whether
                // LDAP is configured, which selects how existing entries are listed.
                NetworkServicesDomain nsDomain = (NetworkServicesDomain)settings.GetNetworkServiceDomainByType(Velrarix.CMS.BusinessModel.NetworkServices.NetworkServiceType.LDAPDirectory);

                try
                {
                	// Acquired inside the try so the finally block releases it on every path,
                	// including exceptions.
                	_mutex.WaitOne();            
                    ReadOnlyCollection<CorporateDirectoryEntry> existingCorporateDirectory = null;

                    // Started before the existing directory is read, so reads, changes and
                    // deletions all fall under one commit or rollback.
                    nsDomain.BeginManualTransaction();

                    // With LDAP configured the _NoLDAP listing calls are used and the initial
                    // count comes from a separate count query instead of the size of the listed
                    // collection.
                    if (nsDomain.IsLDAPConfigured())
                    {
                        existingCorporateDirectory = settings.GetDirectoryKeySetupDomain().ListCorporateDirectory_NoLDAP();
                        settings.GetDirectoryKeySetupDomain().ListCorporateDirectorySubEntries_NoLDAP();
                        _initialNoOfEntries = settings.GetDirectoryKeySetupDomain().CountCorporateDirectoryEntries();
                    }
                    else
                    {
                        existingCorporateDirectory = settings.GetDirectoryKeySetupDomain().ListCorporateDirectory();
                        settings.GetDirectoryKeySetupDomain().ListCorporateDirectorySubEntries();
                        // Without LDAP the initial count is simply the number of listed entries.
                        _initialNoOfEntries = existingCorporateDirectory.Count;
                    }

                    // read input file

                    XmlNodeList allEntries = ReadXmlNodesFromFile(fileStream);

                    // loop thru' each entry

                    foreach (XmlNode corporateDirEntry in allEntries)
                    {
                        // An entry must have an Id, a non-empty ShortLabel and must not be Hidden
                        // to be valid; isEmpty marks a node carrying only Id and DefaultSubEntry.
                        bool entryIsValid = true;
                        bool isEmpty = false;
                        int entryId = 0;
                        String shortLabel = null;
                        String longLabel = null;

                        linesRead++;

                        // check valid id field
                        if (corporateDirEntry.Attributes["Id"] == null)
                        {
                            entryIsValid = false;
                        }
                        else
                        {
                            // int.Parse throws on a non-numeric Id, which aborts the whole import
                            // and rolls back.
                            entryId = int.Parse(corporateDirEntry.Attributes["Id"].Value);
                            // Exactly two attributes with one of them DefaultSubEntry means the
                            // node has Id and DefaultSubEntry only; such an entry is neither
                            // processed nor counted.
                            if ((corporateDirEntry.Attributes["DefaultSubEntry"] != null) && (corporateDirEntry.Attributes.Count == 2))
                            {
                                isEmpty = true;
                                // Undoes the increment above so empty nodes do not count toward
                                // the final valid total.
                                linesRead--;
                            }
                        }

                        // check for valid short label
                        if ((corporateDirEntry.Attributes["ShortLabel"] == null) || (corporateDirEntry.Attributes["ShortLabel"].Value.Length == 0))
                        {
                            if (!isEmpty)
                            {
                                entryIsValid = false;
                            }
                        }
                        else if (corporateDirEntry.Attributes["ShortLabel"].Value.Length > 20)
                        {
                            // Short labels are cut to 20 characters, for example a 25-character
                            // label keeps its first 20.
                            shortLabel = corporateDirEntry.Attributes["ShortLabel"].Value.Substring(0, 20);
                        }
                        else
                        {
                            shortLabel = corporateDirEntry.Attributes["ShortLabel"].Value;
                        }

                        // check for valid long label
                        if (corporateDirEntry.Attributes["LongLabel"] == null)
                        {
                            // set it to an empty string to overwrite an existing label
                            longLabel = "";
                        }
                        else if (corporateDirEntry.Attributes["LongLabel"].Value.Length > 40)
                        {
                            // Long labels are cut to 40 characters; a missing LongLabel becomes an
                            // empty string instead.
                            longLabel = corporateDirEntry.Attributes["LongLabel"].Value.Substring(0, 40);
                        }
                        else
                        {
                            longLabel = corporateDirEntry.Attributes["LongLabel"].Value;
                        }

                        // check its not hidden
                        if (corporateDirEntry.Attributes["Hidden"] != null && Convert.ToBoolean(corporateDirEntry.Attributes["Hidden"].Value.ToLower()) == true)
                        {
                            // Convert.ToBoolean accepts only true or false text, so any other
                            // Hidden value throws and aborts the import.
                            entryIsValid = false;
                        }

                        // handle valid entry
                        if (entryIsValid && !isEmpty)
                        {
                            // check not already seen it
                            if (existingIdsFromFile.Contains(entryId))
                            {
                                // A repeated Id is counted invalid once per repeat and its data is
                                // ignored, so the first occurrence wins.
                                _invalidEntries++;
                            }
                            else
                            {
                                bool entrySubEntriesValid = true;
                                // Slot k of these arrays holds sub-entry number k+1; empty slots
                                // stay null.
                                string[] entrySubEntryAddresses = new string[10];
                                string[] entrySubEntryTypes = new string[10];
                                // Sub-entry number, starting at 1, to mark as default; defaults to
                                // 1 unless DefaultSubEntry or the first non-empty slot overrides
                                // it.
                                byte defaultIndex = 1;
                                // Becomes the number of the first slot with both a type and an
                                // address; zero means the entry has no usable sub-entries.
                                byte defaultDefaultIndex = 0;
                                bool entryUpdated;
                                bool entryCreated;
                                bool subEntryUpdatedOrCreated;

                                // flag entry in existing list, so we know not to delete
                                FlagEntryFound(existingCorporateDirectory, entryId);

                                // check all sub-entries valid
                                for (int i = 1; i <= 10; i++)
                                {
                                    // Scans Type1/Address1 through Type10/Address10; a slot with
                                    // an invalid address clears entrySubEntriesValid but does not
                                    // stop the other slots being read.
                                    if (ExtractSubEntryDetails(corporateDirEntry, i, out entrySubEntryTypes[i - 1], out entrySubEntryAddresses[i - 1]))
                                    {
                                        // For example, if slots 1 and 2 are empty and slot 3 has
                                        // both values, defaultDefaultIndex becomes 3.
                                        if ((defaultDefaultIndex == 0) && (entrySubEntryTypes[i - 1] != null) && (entrySubEntryAddresses[i - 1] != null))
                                        {
                                            defaultDefaultIndex = (byte)i;
                                        }
                                    }
                                    else
                                    {
                                        entrySubEntriesValid = false;
                                    }
                                }
                                // check for valid defaultSubEntry
                                if (corporateDirEntry.Attributes["DefaultSubEntry"] != null)
                                {
                                    // An explicit DefaultSubEntry wins even if it points to an
                                    // empty slot; ProcessSubEntry then moves the default to the
                                    // first non-empty slot.
                                    defaultIndex = byte.Parse(corporateDirEntry.Attributes["DefaultSubEntry"].Value);
                                }
                                else if (defaultDefaultIndex != 0)
                                {
                                    defaultIndex = defaultDefaultIndex;
                                }

                                entryUpdated = false;
                                entryCreated = false;
                                subEntryUpdatedOrCreated = false;
                                // With no usable sub-entry the entry is not saved, and its earlier
                                // found flag is cleared below.
                                if (defaultDefaultIndex == 0)
                                {
                                    // entry has no subentries - dont save it 
                                    foreach (CorporateDirectoryEntry entry in existingCorporateDirectory)
                                    {
                                        if (entry.ExternalId == entryId)
                                        {
                                            // Clearing the flag that FlagEntryFound just set lets
                                            // DeleteCorporateDirectoryEntries remove the stored
                                            // entry.
                                            entry.InImportFile = false;
                                        }
                                    }
                                    // Counted invalid once, whether or not a stored entry existed.
                                    _invalidEntries++;
                                }
                                else
                                {
                                    // if one of the subentries was invalid - make a note, but create as much from the line as possible
                                    if (!entrySubEntriesValid)  
                                    {
                                        // The entry is still saved from its valid slots but counts
                                        // once as invalid, so it is left out of the final valid
                                        // total.
                                        _invalidEntries++;
                                    }

                                    // check entry exists
                                    CorporateDirectoryEntry entryToUpdate = ProcessDirectoryEntry(settings, entryId, longLabel, shortLabel, out entryUpdated, out entryCreated); 

                                    // Sub-entries are reconciled for both newly created and
                                    // existing entries.
                                    if (entryToUpdate != null)
                                    {
                                        // process subentries
                                        for (int j = 0; j < 10; j++)
                                        {
                                            // Each of the ten slots is reconciled in order; the
                                            // bitwise OR evaluates every ProcessSubEntry call, so
                                            // no slot is skipped once one reports a change.
                                            subEntryUpdatedOrCreated = subEntryUpdatedOrCreated | ProcessSubEntry(settings, ref entryToUpdate, entrySubEntryAddresses[j], entrySubEntryTypes[j],
                                                                                                   j + 1, ((j + 1) == defaultIndex), defaultDefaultIndex);
                                        }

                                        // An entry counts as updated at most once: for a label
                                        // change, or for a sub-entry change on an entry that was
                                        // not just created.
                                        if (entryUpdated)
                                        {
                                            _entriesUpdated++;
                                        }
                                        else if (subEntryUpdatedOrCreated && !entryCreated)
                                        {
                                            _entriesUpdated++;
                                        }
                                    }
                                }

                                // Recorded only after handling, so duplicates later in the file
                                // are caught.
                                existingIdsFromFile.Add(entryId);
                            }
                        }
                        else if (!entryIsValid)
                        {
                            // Covers nodes without an Id, with an empty ShortLabel or marked
                            // Hidden.
                            _invalidEntries++;
                        }
                    }

                    // delete any left over entries
                    DeleteCorporateDirectoryEntries(settings, existingCorporateDirectory);

                    if (bCommitImport)
                    {
                        // Persists changes only when bCommitImport is true, while the manual
                        // transaction below is committed in either case.
                        settings.GetDirectoryKeySetupDomain().Update();
                    }

                    theInitialNoOfEntries = _initialNoOfEntries;
                    // Final count is nodes processed minus invalid ones; for example 5 nodes with
                    // one duplicate and one hidden gives 5 - 2 = 3.
                    theFinalNoOfEntries = _validEntries = linesRead - _invalidEntries;
                    theNoOfInvalidEntries = _invalidEntries;
                    theNoOfEntriesCreated = _entriesCreated;
                    theNoOfEntriesDeleted = _entriesDeleted;
                    theNoOfEntriesUpdated = _entriesUpdated;

                    // Reached only if every step above succeeded.
                    nsDomain.CommitManualTransaction();
                }
                catch (Exception)
                {
                    // Any failure, including schema, type or parse errors, undoes the transaction
                    // and is rethrown to the caller.
                    nsDomain.RollbackManualTransaction();
                    throw;
                }
                finally
                {
                	_mutex.ReleaseMutex();
                }
            }
        }
        #region private methods

        /// <summary>
        /// Reads all Xml nodes from an XML file.
        /// </summary>
        /// <param name="fileStream"></param>
        /// <returns>a list of all entry nodes in the file</returns>
        private XmlNodeList ReadXmlNodesFromFile(Stream fileStream)
        {
            //set the settings to do the schema validation
            XmlReaderSettings xmlSettings = new XmlReaderSettings();

            // The schema is read from a resource embedded in this assembly, not from the import
            // file.
            Stream xsdStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Velrarix.CMS.Business.Properties.CorporateDirectory_ImportSchema.xsd");
            xmlSettings.Schemas.Add(XmlSchema.Read(xsdStream, null));
            xmlSettings.ValidationType = ValidationType.Schema;

            XmlDocument xmlDoc = new XmlDocument();

            using (XmlReader reader = XmlReader.Create(fileStream, xmlSettings))
            {
                // The reader validates while loading; with no handler set on the reader settings,
                // a schema error throws and stops loading.
                xmlDoc.Load(reader);
            }

            // A document whose schema set holds more than one schema after loading is rejected
            // with a business exception.
            if (xmlDoc.Schemas.Count > 1)
            {
                throw new VelrarixException(Resources.ImportFileContainsSchema);
            }

            ValidationEventHandler eventHandler = new ValidationEventHandler(ReportXmlValidationErrors);
            // Second validation pass on the loaded document; ReportXmlValidationErrors turns
            // errors into exceptions and ignores warnings.
            xmlDoc.Validate(eventHandler);

            //now select all the nodes into a nodelist
            string path = string.Format("//entry");
            // Selects entry elements at any depth of the document.
            XmlNodeList xmlNodeList = xmlDoc.SelectNodes(path);

            // An empty file is treated as an error, so an import never runs with zero entries.
            if (xmlNodeList.Count == 0)
            {
                throw new VelrarixException(Resources.NoEntriesInImportFile);
            }

            return xmlNodeList;
        }
        /// <summary>
        /// Reports Xml validation schema errors.
        /// </summary>
        /// <param name="sender">Who is calling.</param>
        /// <param name="e">Args returned in error.</param>
        public static void ReportXmlValidationErrors(object sender, ValidationEventArgs e)
        {
            // Warnings are ignored; only errors stop the import.
            XmlSeverityType type = e.Severity;
            if (type == XmlSeverityType.Error)
            {
                throw new VelrarixException(e.Message);
            }
        }

        /// <summary>
        /// Marks the first stored entry with this external Id as present in the file; entries left
        /// unmarked are later candidates for deletion.
        /// </summary>
        private void FlagEntryFound(ReadOnlyCollection<CorporateDirectoryEntry> theCorporateDirectory, int theExternalId)
        {
            foreach (CorporateDirectoryEntry entry in theCorporateDirectory)
            {
                if (entry.ExternalId == theExternalId)
                {
                    entry.InImportFile = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the stored entry for this external Id or creates one; a new entry returns at once
        /// with isEntryCreated set and is never reported as updated.
        /// </summary>
        private CorporateDirectoryEntry ProcessDirectoryEntry(RequestSettings theSettings, int theExternalId,
                                String theLongLabel, String theShortLabel, out bool isEntryUpdated, out bool isEntryCreated) 
        {
            isEntryUpdated = false;
            isEntryCreated = false;
            CorporateDirectoryEntry directoryEntry = null;

            // Existence is checked by external Id, the Id attribute from the file.
            if (theSettings.GetDirectoryKeySetupDomain().DoesCorporateDirectoryEntryExist(theExternalId) == true)
            {
                directoryEntry = theSettings.GetDirectoryKeySetupDomain().LoadCorporateDirectoryEntryByExternalID(theExternalId);
            }
            else
            {
                // Counted here, inside this method, rather than in the import loop.
                directoryEntry = theSettings.GetDirectoryKeySetupDomain().CreateCorporateDirectoryEntry(theExternalId, theLongLabel, theShortLabel);
                directoryEntry.InImportFile = true;
                isEntryCreated = true;
                _entriesCreated++;
                return directoryEntry;
            }
            // Ordinal comparison of both labels decides isEntryUpdated, but the labels are
            // assigned whether or not they differ.
            if ((directoryEntry.LongLabel.CompareTo(theLongLabel) != 0) || (directoryEntry.ShortLabel.CompareTo(theShortLabel) != 0))
            {
                isEntryUpdated = true;
            }
            directoryEntry.LongLabel = theLongLabel;
            directoryEntry.ShortLabel = theShortLabel;
            directoryEntry.InImportFile = true;
            return directoryEntry;
        }

        /// <summary>
        /// Reconciles one numbered sub-entry slot against the store and returns true if it created,
        /// changed or deleted anything or moved the parent's default.
        /// </summary>
        private bool ProcessSubEntry(RequestSettings theSettings, ref CorporateDirectoryEntry theParentEntry, String theAddress, String theTypeString,
                                int theExternalId, bool isDefault, byte firstNonEmptySubEntry)
        {
            bool isUpdated = false;
            bool isEmptySubEntry = false;
            CorporateDirectorySubEntry theSubEntry = null;
            DirectoryEntryType theType = DirectoryEntryType.General;

            // A slot counts as empty unless both address and type are present; the type text is
            // converted here and can throw for an unknown or group-call type.
            if ((theAddress != null) && (theTypeString != null))
            {
                isEmptySubEntry = false;
                theType = ExtractSubEntryType(theTypeString);
            }
            else
            {
                isEmptySubEntry = true;
                // If the chosen default slot is empty, the default is moved to the first non-empty
                // slot number.
                if (isDefault && (theParentEntry.DefaultSubEntryID != firstNonEmptySubEntry))
                {
                    theParentEntry.DefaultSubEntryID = firstNonEmptySubEntry;
                    isUpdated = true;
                }
            }

            // determine if subentry currently existing
            bool doesExist = theSettings.GetDirectoryKeySetupDomain().DoesCorporateDirectorySubEntryExist(theParentEntry.Id, theExternalId);

            // Loaded only when it exists, so theSubEntry stays null otherwise and is used only in
            // the branches below where it exists.
            if (doesExist)
            {
                theSubEntry = theSettings.GetDirectoryKeySetupDomain().LoadCorporateDirectorySubEntryByExternalId(theParentEntry.Id, theExternalId);
            }

            // create, modify or destroy as appropraite
            if (doesExist)      // currently exists
            {
                // Address compare is ordinal and case-sensitive, so a change in case alone counts
                // as an update.
                if (!isEmptySubEntry)   // .... and should exist
                {
                    bool subEntryUpdateRequired = false;

                    // check if anything needs updating
                    if (theSubEntry.Address.CompareTo(theAddress) != 0)
                    {
                        subEntryUpdateRequired = true;
                    }
                    if (theSubEntry.Type != theType)
                    {
                        subEntryUpdateRequired = true;
                    }
                    // The parent's default is set here for existing sub-entries; new ones receive
                    // the default flag through the create call instead.
                    if (isDefault && (theParentEntry.DefaultSubEntryID != theExternalId))
                    {
                        theParentEntry.DefaultSubEntryID = theExternalId;
                        isUpdated = true;
                    }

                    // change it
                    if (subEntryUpdateRequired)
                    {
                        // Address and type are written together in one call, even if only one of
                        // them changed.
                        theSettings.GetDirectoryKeySetupDomain().UpdateCorporateDirectorySubEntry(theSubEntry, theAddress, theType);
                        isUpdated = true;
                    }
                }
                else // empty subentry
                {
                    // destroy it
                    theSettings.GetDirectoryKeySetupDomain().DeleteCorporateDirectorySubEntry(theParentEntry.Id, theSubEntry.Id);
                    // An existing sub-entry whose slot is now empty is deleted, so the file's
                    // slots replace the stored set.
                    isUpdated = true;
                }
            }
            else if (!isEmptySubEntry)      // doesnt currently exist - but should
            {
                // create it
                theSettings.GetDirectoryKeySetupDomain().CreateCorporateDirectorySubEntry(theParentEntry.Id, theAddress, 
                                                                theType, isDefault, theExternalId, false);
                // Created sub-entries keep their slot number as their external Id.
                isUpdated = true;
            }

            return isUpdated;
        }

        /// <summary>
        /// Deletes stored entries not marked as present in the file and counts each one.
        /// </summary>
        private void DeleteCorporateDirectoryEntries(RequestSettings theSettings, ReadOnlyCollection<CorporateDirectoryEntry> theCorporateDirectory)
        {
            // Checked again here, not passed in from the import method.
            bool ldapConfigured = ((NetworkServicesDomain)theSettings.GetNetworkServiceDomainByType(Velrarix.CMS.BusinessModel.NetworkServices.NetworkServiceType.LDAPDirectory)).IsLDAPConfigured();
            bool deleteEntry = false;

            foreach (CorporateDirectoryEntry entry in theCorporateDirectory)
            {
                if (ldapConfigured)
                {
                    // With LDAP configured, an entry with a non-empty GuID is never deleted by the
                    // import, even if it was absent from the file.
                    if (entry.GuID != Guid.Empty)
                    {
                        deleteEntry = false;
                    }
                    else
                    {
                        deleteEntry = !entry.InImportFile;
                    }
                }
                else
                {
                    deleteEntry = !entry.InImportFile;
                }

                if (deleteEntry)
                {
                    theSettings.GetDirectoryKeySetupDomain().DeleteCorporateDirectoryEntry(entry.Id);
                    _entriesDeleted++;
                }
            }
        }

        /// <summary>
        /// Maps the type text to an enum value; unknown text and the GroupCall type both throw,
        /// which aborts the import.
        /// </summary>
        private DirectoryEntryType ExtractSubEntryType(String theTypeString)
        {
            DirectoryEntryType entryType = DirectoryEntryType.General;
            // Returns false when the text matches no known value, leaving entryType unused.
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(theTypeString, ref entryType))
            {
                throw new VelrarixException(String.Format(Resources.InvalidSubEntryTypeInImportFile, theTypeString));
            }
            if (entryType == DirectoryEntryType.GroupCall)
            {
                throw new VelrarixException(Resources.GCSubEntryTypeInCDImportFile);
            }
            return entryType;
        }

        /// <summary>
        /// Reads TypeN and AddressN for slot N; returns true for an empty or valid slot and false
        /// only when both are present but the address is invalid for the type.
        /// </summary>
        private bool ExtractSubEntryDetails(XmlNode subEntry, int index, out String subEntryType, out String subEntryAddress)
        {
            String type = null;
            String typeAttribName = String.Format("Type{0}", index);

            // ... get type
            if ((subEntry.Attributes[typeAttribName] != null) && (subEntry.Attributes[typeAttribName].Value.Length > 0))
            {
                type = subEntry.Attributes[typeAttribName].Value;
            }

            // ... get address
            String address = null;
            string addressAttribName =  String.Format("Address{0}", index);
            // An empty attribute value is treated the same as a missing attribute.
            if ((subEntry.Attributes[addressAttribName] != null) && (subEntry.Attributes[addressAttribName].Value.Length > 0))
            {
                address = subEntry.Attributes[addressAttribName].Value;

                // Addresses are cut to 255 characters before validation, so validation sees the
                // shortened value.
                if (address.Length > 255)
                {
                    address = address.Substring(0, 255);
                }
            }

            // is empty subentry?
            if ((type == null) || (address == null))
            {
                // A slot with only one of type or address counts as empty, not invalid.
                subEntryType = null;
                subEntryAddress = null;
                return true;
            }

            // is non-empty and valid?
            if (DirectoryKeySetup.IsValidSubEntryAddress(ExtractSubEntryType(type), address))
            {
                // ExtractSubEntryType in the check above throws for a bad type, so only a bad
                // address reaches the false branch.
                subEntryType = type;
                subEntryAddress = address;
                return true;
            }
            else
            {
                // Nulls make the caller treat the slot as empty, while the false result marks the
                // entry as partly invalid.
                subEntryType = null;
                subEntryAddress = null;
                return false;
            }
        }
        #endregion
    }
}
