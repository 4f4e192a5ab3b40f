using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Xml.Schema;
using System.Net.Sockets;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Imports one user's personal directory from XML. All runs under a single process-wide mutex,
    /// so imports never overlap and the instance counters below are only valid for the call that
    /// set them.
    /// </summary>
    public class PersonalDirectoryImporter
    {
        /// <summary>
        /// Static, so it serialises imports across every instance of this class, not just one.
        /// </summary>
        static readonly Mutex _mutex = new Mutex();

        private int _initialNoOfEntries = 0;
        private int _validEntries = 0;
        private int _invalidEntries = 0;
        private int _entriesCreated = 0;
        private int _entriesDeleted = 0;
        private int _entriesUpdated = 0;

        /// <summary>
        /// Imports the contents of an XML file (stream) into the user's personal directory.
        /// </summary>
        /// <param name="fileStream"></param>
        /// <param name="theInitialNoOfEntries"></param>
        /// <param name="theFinalNoOfEntries"></param>
        /// <param name="theNoOfInvalidEntries"></param>
        /// <param name="theNoOfEntriesCreated"></param>
        /// <param name="theNoOfEntriesDeleted"></param>
        /// <param name="theNoOfEntriesUpdated"></param>
        public void ImportPersonalDirectory(Stream fileStream, int theUserId, out int theInitialNoOfEntries, 
            out int theFinalNoOfEntries, out int theNoOfInvalidEntries, out int theNoOfEntriesCreated, 
            out int theNoOfEntriesDeleted, out int theNoOfEntriesUpdated, bool bCommitImport)
        {
            int nNoOfEntries = 0;

            // Counters are instance fields, so they are reset at the start of every import to stop
            // totals leaking from a previous call on the same instance.
            _initialNoOfEntries = 0;
            _validEntries = 0;
            _invalidEntries = 0;
            _entriesCreated = 0;
            _entriesDeleted = 0;
            _entriesUpdated = 0;

            List<int> lsProcessedEntries = new List<int>();

            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    // Taken inside the try, so the finally always releases it; if WaitOne itself
                    // threw, ReleaseMutex would fail because the mutex is not held.
                    _mutex.WaitOne();

                    // Read the user's existing personal directory entries
                    // ---------------------------------------------------
                    ReadOnlyCollection<PersonalDirectoryEntry> personalDirectory = settings.GetDirectoryKeySetupDomain().ListPersonalDirectoryForUser(theUserId);

                    // Read the user's personal directory sub entries
                    foreach (PersonalDirectoryEntry pdEntry in personalDirectory)
                    {
                        // The sub entries are loaded into the settings domain for every existing
                        // entry before any change is made; the returned lists are not used here.
                        settings.GetDirectoryKeySetupDomain().ListPersonalDirectorySubEntriesByPD_ID(pdEntry.Id);
                    }

                    // The initial count covers every existing entry, including ones later deleted
                    // or replaced.
                    _initialNoOfEntries = personalDirectory.Count;

                    // Read the contents of the XML file (stream)
                    // ------------------------------------------
                    XmlNodeList xmlPersonalDirectoryEntries = ReadXmlNodesFromFile(fileStream);

                    // process the file
                    // ----------------
                    foreach (XmlNode pdEntry in xmlPersonalDirectoryEntries)
                    {
                        // check for mandatory attributes in the Entry node
                        // ------------------------------------------------
                        bool valid = true;
                        bool defaultSubEntryNode = false;

                        int externalId = 0;
                        string longLabel = null;
                        string shortLabel = null;

                        // Every entry node counts toward the final total; the final count is this
                        // total minus invalid entries. For example, 12 nodes with 2 invalid report
                        // 10 final entries.
                        nNoOfEntries++; // data validation of defaultSubEntry nodes will increase this value, so account for this later

                        if (pdEntry.Attributes["Id"] == null)
                        {
                            valid = false;
                        }
                        else
                        {
                            // Throws on a non-numeric Id; the XML schema is relied on to keep this
                            // numeric.
                            externalId = int.Parse(pdEntry.Attributes["Id"].Value);

                            // A node carrying only Id and DefaultSubEntry (exactly two attributes)
                            // is a default-marker node. It is not counted and is never processed
                            // as an entry.
                            if ((pdEntry.Attributes["DefaultSubEntry"] != null) && (pdEntry.Attributes.Count == 2))
                            {
                                defaultSubEntryNode = true;
                                nNoOfEntries--; // account for data validation of defaultSubEntry node nodes which incease this value incorrectly
                            }
                        }

                        // A missing or empty ShortLabel makes an ordinary entry invalid, but not a
                        // default-marker node.
                        if ((pdEntry.Attributes["ShortLabel"] == null) || (pdEntry.Attributes["ShortLabel"].Value.Length == 0))
                        {
                            if (defaultSubEntryNode == false)
                                valid = false;
                        }
                        else if (pdEntry.Attributes["ShortLabel"].Value.Length > 20)
                        {
                            // Short labels are cut to 20 characters and long labels to 40, rather
                            // than being rejected.
                            shortLabel = pdEntry.Attributes["ShortLabel"].Value.Substring(0, 20);
                        }
                        else
                        {
                            shortLabel = pdEntry.Attributes["ShortLabel"].Value;
                        }

                        if (pdEntry.Attributes["LongLabel"] == null)
                        {
                            // A missing LongLabel becomes "" rather than null.
                            // ProcessDirectoryEntry compares the stored label with CompareTo, and
                            // the label is written back to the entry.
                            longLabel = ""; // set to empty string to ensure FlagEntryFound, when personal directories are deleted.
                        }
                        else if (pdEntry.Attributes["LongLabel"].Value.Length > 40)
                        {
                            longLabel = pdEntry.Attributes["LongLabel"].Value.Substring(0, 40);
                        }
                        else
                        {
                            longLabel = pdEntry.Attributes["LongLabel"].Value;
                        }

                        // Hidden entries are counted as invalid and never flagged as found, so an
                        // existing entry with the same Id is deleted at the end of the import.
                        if ((pdEntry.Attributes["Hidden"] != null) && Convert.ToBoolean(pdEntry.Attributes["Hidden"].Value.ToLower()))
                        {
                            // ignore entries that are not visible
                            valid = false;
                        }

                        // Duplicates, hidden nodes and nodes without an Id fall to the else branch
                        // and count as invalid. Marker nodes that are otherwise valid reach
                        // neither branch, so they are not counted.
                        if (valid && !defaultSubEntryNode)
                        {
                            // valid node - let's process it
                            // -----------------------------

                            // check for duplicates
                            if (lsProcessedEntries.Contains(externalId))
                            {
                                // Only the first node with a given Id is applied; each later node
                                // with that Id adds one invalid entry.
                                _invalidEntries++;
                            }
                            else
                            {
                                // process the directory entry
                                // ----------------------------

                                string[] saPDSE = new string[10];
                                string[] saPDSEType = new string[10];

                                // DefaultSubEntry is 1-based, matching the Type1..Type10 and
                                // Address1..Address10 attribute numbers.
                                byte defaultSubEntry = 1; // default to the first entry when CMSDefaultSubEntry is not provided
                                byte firstNonEmptySubEntry = 0;

                                // The entry is flagged as found before its sub entries are
                                // checked. It is unflagged below if it has no usable sub entry.
                                FlagEntryFound(personalDirectory, externalId);

                                // extract the sub entry details if they can be obtained
                                // ----------------------------------------------------
                                for (int i=1; i<= 10; i++)
                                {
                                    // A slot with an address that fails validation marks the whole
                                    // entry invalid, but the other slots are still processed. The
                                    // failed slot stays null, so an existing sub entry in that
                                    // slot is deleted.
                                    if (ExtractSubEntryDetails(pdEntry, i, out string subEntryType, out string subEntryAddress))
                                    {
                                        saPDSEType[i-1] = subEntryType;
                                        saPDSE[i-1] = subEntryAddress;

                                        // Records the first slot, from 1 to 10, that holds both a
                                        // type and an address. Zero means the entry has no sub
                                        // entries.
                                        if ((firstNonEmptySubEntry == 0) && (subEntryType != null) && (subEntryAddress != null))
                                        {
                                            firstNonEmptySubEntry = (byte)(i); // as as index
                                        }
                                    }
                                    else
                                    {
                                        valid = false;
                                    }
                                }

                                // extract the specified default sub entry if it can be obtained
                                // -------------------------------------------------------------
                                if (pdEntry.Attributes["DefaultSubEntry"] != null)
                                {
                                    // An explicit DefaultSubEntry wins even if that slot is empty.
                                    // ProcessSubEntry then falls back to the first non-empty slot.
                                    defaultSubEntry = byte.Parse(pdEntry.Attributes["DefaultSubEntry"].Value);
                                }
                                else if (firstNonEmptySubEntry != 0)
                                {
                                    defaultSubEntry = firstNonEmptySubEntry;
                                }

                                bool fAreSubEntriesUpdated = false;

                                bool isEntryUpdated = false;
                                bool isEntryCreated = false;

                                // An entry with no sub entries is dropped: it is marked as not in
                                // the file, so an existing copy is deleted.
                                if (firstNonEmptySubEntry == 0)
                                {
                                    // there are no sub entries to process so drop the node
                                    // mark this directory entry as NOT being found in the import file
                                    // ----------------------------------------------------------------
                                    foreach (PersonalDirectoryEntry entry in personalDirectory)
                                    {
                                        if (entry.ExternalId == externalId)
                                        {
                                            entry.InImportFile = false;
                                        }
                                    }

                                    _invalidEntries++;
                                }
                                else
                                {
                                    // An entry with some invalid addresses is counted invalid, yet
                                    // still created or updated with the valid slots.
                                    if ((valid == false))
                                    {
                                        _invalidEntries++;
                                    }

                                    // Create the new or update the existing user directory entry
                                    // ----------------------------------------------------------
                                    PersonalDirectoryEntry directoryEntry = ProcessDirectoryEntry(settings, theUserId, externalId, longLabel, shortLabel, out isEntryUpdated, out isEntryCreated);

                                    if (directoryEntry != null)
                                    {
                                        for (int i = 0; i < 10; i++)
                                        {
                                            // All ten slots are passed, including empty ones, so
                                            // stale stored sub entries are deleted.
                                            fAreSubEntriesUpdated |= ProcessSubEntry(settings, ref directoryEntry, saPDSE[i], saPDSEType[i], i + 1, (i + 1) == defaultSubEntry, firstNonEmptySubEntry);
                                        }

                                        // An entry is counted as updated at most once, whether its
                                        // labels or its sub entries changed. A newly created entry
                                        // counts only as created.
                                        if (isEntryUpdated)
                                        {
                                            _entriesUpdated++;
                                        }
                                        else if (fAreSubEntriesUpdated && !isEntryCreated)
                                        {
                                            _entriesUpdated++; // count this as one entry
                                        }

                                    }
                                }

                                // mark this external entry as entry as 'processed'
                                // ------------------------------------------------
                                lsProcessedEntries.Add(externalId);
                            }
                        }
                        else if (valid == false)
                        {
                            _invalidEntries++;
                        }
                    }

                    // Delete any entries that have 'NOT' been flagged, in the import file
                    // -------------------------------------------------------------------
                    DeletePersonalDirectoryEntries(settings, personalDirectory);

                    // When false, all changes stay uncommitted in the request settings and are
                    // disposed with it, so this works as a dry run that still returns the counts.
                    if (bCommitImport)
                    {
                        settings.GetDirectoryKeySetupDomain().Update();
                    }

                    theInitialNoOfEntries = _initialNoOfEntries;
                    // Also stores the final count in _validEntries.
                    theFinalNoOfEntries = _validEntries = nNoOfEntries - _invalidEntries;
                    theNoOfInvalidEntries = _invalidEntries;
                    theNoOfEntriesCreated = _entriesCreated;
                    theNoOfEntriesDeleted = _entriesDeleted;
                    theNoOfEntriesUpdated = _entriesUpdated;
                }
                catch (Exception ex)
                {
                    // Rethrowing this way replaces the exception's original stack trace.
                    throw ex;
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Reads the XML file (stream) and returns the XmlNodes results
        /// </summary>
        /// <param name="fileStream"></param>
        /// <returns></returns>
        private XmlNodeList ReadXmlNodesFromFile(Stream fileStream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // The schema is an embedded resource; renaming the .xsd or its namespace breaks this
            // lookup.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Velrarix.CMS.Business.Properties.PersonalDirectory_ImportSchema.xsd");
            settings.Schemas.Add(XmlSchema.Read(stream, null));
            settings.ValidationType = ValidationType.Schema;

            XmlDocument xmlDocument = new XmlDocument();

            using (XmlReader reader = XmlReader.Create(fileStream, settings))
            {
                xmlDocument.Load(reader);
            }

            // A file that brings its own schema reference adds to the schema count and is
            // rejected, so only the embedded schema governs validation.
            if (xmlDocument.Schemas.Count > 1) // We added a schema in the code above, so there should always be one schema there
            {
                throw new VelrarixException(Resources.ImportFileContainsSchema);
            }

            // an execption happens when parsing error
            xmlDocument.Validate(new ValidationEventHandler(ReportXmlValidationErrors));

            // select all the entries
            string strXmlQuery = string.Format("//entry");

            // "//entry" matches entry elements at any depth, not only at the top level.
            XmlNodeList nodeList = xmlDocument.SelectNodes(strXmlQuery);

            if (nodeList.Count == 0)
            {
                // An empty file is rejected rather than processed. Otherwise every existing entry
                // would be deleted.
                throw new VelrarixException(Resources.NoEntriesInImportFile);
            }

            return nodeList;
        }

        /// <summary>
        /// Event handler for reporting XML validation errors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void ReportXmlValidationErrors(object sender, ValidationEventArgs e)
        {
            // Only errors stop the import; warnings pass silently.
            switch (e.Severity)
            {
                case XmlSeverityType.Error:
                    throw new VelrarixException(e.Message);
                default:
                    break;
            }
        }

        /// <summary>
        /// Flags an entry as being found in the import file
        /// </summary>
        /// <param name="thePersonalDirectory"></param>
        /// <param name="theExternalId"></param>
        void FlagEntryFound(ReadOnlyCollection<PersonalDirectoryEntry> thePersonalDirectory, int theExternalId)
        {
            // Only the first stored entry with this external Id is flagged. Any other with the
            // same Id stays unflagged and is deleted.
            foreach (PersonalDirectoryEntry pdEntry in thePersonalDirectory)
            {
                if (pdEntry.ExternalId == theExternalId)
                {
                    pdEntry.InImportFile = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Processes a new or existing directory entry
        /// </summary>
        /// <param name="theSettings"></param>
        /// <param name="theUserId"></param>
        /// <param name="theExternalId"></param>
        /// <param name="theLongLabel"></param>
        /// <param name="theShortLabel"></param>
        /// <returns></returns>
        PersonalDirectoryEntry ProcessDirectoryEntry(RequestSettings theSettings, int theUserId, int theExternalId, string theLongLabel, string theShortLabel, out bool isEntryUpdated, out bool isEntryCreated)
        {
            isEntryCreated = false;
            isEntryUpdated = false;

            PersonalDirectoryEntry directory = null;

            // Found by the user and external Id, not by the stored list, so an entry created
            // earlier in this same import is found too.
            if (theSettings.GetDirectoryKeySetupDomain().DoesPersonalDirectoryEntryExist(theUserId, theExternalId))
            {
                directory = theSettings.GetDirectoryKeySetupDomain().LoadPersonalDirectoryEntryByExternalID(theUserId, theExternalId);
            }
            else
            {
                // Create a new directory entry
                // ----------------------------

                directory = theSettings.GetDirectoryKeySetupDomain().CreatePersonalDirectoryEntry(theUserId, theLongLabel, theShortLabel, theExternalId);
                // A new entry is flagged as found, although it is not in the list used for
                // deletion.
                directory.InImportFile = true;

                isEntryCreated = true;

                // Adjust the total
                _entriesCreated++;

                return directory;
            }

            // check if values are changed
            if ((directory.LongLabel.CompareTo(theLongLabel) != 0) || (directory.ShortLabel.CompareTo(theShortLabel) != 0))
                isEntryUpdated = true;

            // Update the directory entry
            // --------------------------
            directory.LongLabel = theLongLabel;
            directory.ShortLabel = theShortLabel;

            directory.InImportFile = true;

            return directory;

        }

        /// <summary>
        /// Processes a new or existing sub entry (SubEntryType and SubEntryAddress can be null)
        /// </summary>
        /// <param name="theSettings"></param>
        /// <param name="theParentEntry"></param>
        /// <param name="theAddress"></param>
        /// <param name="theTypeString"></param>
        /// <param name="theExternalId"></param>
        /// <param name="isDefault"></param>
        /// <returns></returns>
        bool ProcessSubEntry(RequestSettings theSettings, ref PersonalDirectoryEntry theParentEntry, string theAddress, string theTypeString, int theExternalId, bool isDefault, byte firstNonEmptySubEntry)
        {
            bool isChanged = false;
            bool fUpdateSubEntry = false;
            PersonalDirectorySubEntry subEntry = null;
            DirectoryEntryType entryType = DirectoryEntryType.General;

            if ((theAddress != null) && (theTypeString != null))
            {
                fUpdateSubEntry = true;
                entryType = ExtractSubEntryType(theTypeString);
            }
            else
            {
                fUpdateSubEntry = false;

                // if this is meant to be the default but it's empty then use the first entry once we find it
                if (isDefault && (theParentEntry.DefaultSubEntryID != firstNonEmptySubEntry))
                {
                    theParentEntry.DefaultSubEntryID = firstNonEmptySubEntry;
                    isChanged = true;
                }
            }


            // find the local sub entry to match the external ID
            // -------------------------------------------------
            bool subEntryExists = theSettings.GetDirectoryKeySetupDomain().DoesPersonalDirectorySubEntryExist(theParentEntry.Id, theExternalId);

            if (subEntryExists)
            {
                subEntry = theSettings.GetDirectoryKeySetupDomain().LoadPersonalDirectorySubEntryByExternalId(theParentEntry.Id, theExternalId);
            }

            if (subEntryExists)
            {
                if (fUpdateSubEntry)
                {
                    // has the entry been modified
                    //-----------------------------
                    bool fModified = false;

                    if (subEntry.Address.CompareTo(theAddress) != 0)
                    {
                        fModified = true;
                    }

                    if (subEntry.Type != entryType)
                    {
                        fModified = true;
                    }

                    // the default directory entry
                    if (isDefault && (theParentEntry.DefaultSubEntryID != theExternalId))
                    {
                        theParentEntry.DefaultSubEntryID = subEntry.EntryID;
                        isChanged = true;
                    }

                    // Update the existing entry
                    // -------------------------
                    if (fModified)
                    {
                        theSettings.GetDirectoryKeySetupDomain().UpdatePersonalDirectorySubEntry(subEntry, theAddress, entryType);
                        isChanged = true;
                    }
                }
                else
                {
                    // Delete the existing entry
                    // --------------------------
                    theSettings.GetDirectoryKeySetupDomain().DeletePersonalDirectorySubEntry(theParentEntry.Id, subEntry.Id);
                    isChanged = true;
                }
            }
            else if (fUpdateSubEntry)
            {
                // Create a New entry so long as the address is not blank
                // -------------------------------------------------------
                theSettings.GetDirectoryKeySetupDomain().CreatePersonalDirectorySubEntry(theParentEntry.Id, theAddress, entryType, isDefault, theExternalId);
                isChanged = true;
            }

            return isChanged;
        }

        /// <summary>
        /// Deletes the directory entries that are reported to NOT be found in the input XML file
        /// </summary>
        /// <param name="theSettings"></param>
        /// <param name="thePersonalDirectory"></param>
        void DeletePersonalDirectoryEntries(RequestSettings theSettings, ReadOnlyCollection<PersonalDirectoryEntry> thePersonalDirectory)
        {
            foreach (PersonalDirectoryEntry deEntry in thePersonalDirectory)
            {
                // Entries not flagged during the import are deleted, including ones dropped for
                // having no sub entries.
                if (deEntry.InImportFile == false)
                {
                    theSettings.GetDirectoryKeySetupDomain().DeletePersonalDirectoryEntry(deEntry.Id);
                    _entriesDeleted++;
                }
            }
        }

        /// <summary>
        /// Extracts the sub entry type
        /// </summary>
        /// <param name="theTypeString"></param>
        /// <returns></returns>
        private DirectoryEntryType ExtractSubEntryType(string theTypeString)
        {
            DirectoryEntryType subEntryType = DirectoryEntryType.General;

            // Throws for an unknown type string, which aborts the whole import rather than
            // rejecting one entry.
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString<DirectoryEntryType>(theTypeString, ref subEntryType))
            {
                throw new VelrarixException(string.Format(Resources.InvalidSubEntryTypeInImportFile, theTypeString));
            }

            return subEntryType;
        }

        /// <summary>
        /// Extracts the sub entry details from an xml node
        /// </summary>
        /// <param name="subEntry"></param>
        /// <param name="index"></param>
        /// <param name="subEntryType"></param>
        /// <param name="subEntryAddress"></param>
        /// <returns></returns>
        private bool ExtractSubEntryDetails(XmlNode subEntry, int index, out string subEntryType, out string subEntryAddress)
        {

            // extract the type
            // ----------------
            string sType = null;
            string strTypeAttribute = string.Format("Type{0}", index);

            if ((subEntry.Attributes[strTypeAttribute] != null) && (subEntry.Attributes[strTypeAttribute].Value.Length > 0))
            {
                sType = subEntry.Attributes[strTypeAttribute].Value;
            }

            // extrat the address
            // -------------------
            string sAddress = null;
            string strAddressAttribute = string.Format("Address{0}", index);

            if ((subEntry.Attributes[strAddressAttribute] != null) && (subEntry.Attributes[strAddressAttribute].Value.Length > 0))
            {
                sAddress = subEntry.Attributes[strAddressAttribute].Value;

                // Addresses are cut to 255 characters before they are validated.
                if (sAddress.Length > 255)
                {
                    sAddress = sAddress.Substring(0, 255);
                }
            }

            // check we have both type and address or we don't have any
            // --------------------------------------------------------
            if ((sType == null) || (sAddress == null))
            {
                subEntryType = null;
                subEntryAddress = null;
                return true;
            }
            else
            {
                // This call can throw on an unknown type string before the address is checked.
                if (DirectoryKeySetup.IsValidSubEntryAddress(ExtractSubEntryType(sType), sAddress))
                {
                    subEntryType = sType;
                    subEntryAddress = sAddress;
                    return true;
                }
                else
                {
                    subEntryType = null;
                    subEntryAddress = null;
                    // invalid address - do not process
                    // --------------------------------
                    return false;
                }
            }
        }
    }
}
