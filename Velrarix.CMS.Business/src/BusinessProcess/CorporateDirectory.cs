/*
 * Matches system users to corporate directory entries and then applies the resulting merge actions
 * to the directory. Matching loads users and entries through _dataAccess, runs
 * GenerateMatchForUsers to pick one entry id (or -1 for no match) per user, and stores that id on
 * a MergeUser record together with an action from DetermineAction. Public methods that take an rv
 * string compare it with the stored RowVersion and throw ConcurrencyException on a mismatch.
 * Merging reads each record's action, creates or updates intercom entries and sub-entries, then
 * deletes the handled record. Every public operation ends with a single Update() call, and the
 * transaction overloads at the end forward to _dataAccess.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public class CorporateDirectory : BusinessProcessUpdater
    {
        /// <summary>
        /// Created once per instance from the handler's data access factory on the inherited
        /// Connection; every lookup, MergeUser creation and deletion in this class goes through it.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.CorporateDirectory _dataAccess;

        internal CorporateDirectory(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetCorporateDirectory(Connection);
        }
        #region Auto Match Users

        /// <summary>
        /// Bulk path: matches every user the data access reports as unmatched and creates a new
        /// MergeUser for each of them, whether a match was found or not.
        /// </summary>
        public void AutoMatchUnmatchedUsers()
        {
            //Load all unmatched users.       
            IDictionary<int, string> userNames;
            IDictionary<int, string> userDialNumbers;
            IDictionary<int, IList<string>> userAppearanceNumbers;
            // All three dictionaries are keyed by user id; only users that are keys in userNames
            // get matched, and a user may be missing from the dial-number and appearance-number
            // maps.
            _dataAccess.GetAutoMatchUsers(out userNames, out userDialNumbers, out userAppearanceNumbers);

            //Try to find a match for each of the users.
            IDictionary<int, int> results = GenerateMatchForUsers(userNames, userDialNumbers, userAppearanceNumbers);

            //Update merge users with their auto match
            foreach (int userId in results.Keys)
            {
                // results holds exactly one key per userNames key, either an entry id or -1, so
                // every loaded user gets a record in this loop.
                MergeUser mergeUser = _dataAccess.CreateMergeUser(userId);
                int entryId = results[userId];
                mergeUser.EntryId = entryId;

                // A user with no dial number passes String.Empty, which makes DetermineAction
                // return None.
                string dialNumber = (userDialNumbers.ContainsKey(userId) ? userDialNumbers[userId] : String.Empty);
                mergeUser.Action = DetermineAction(dialNumber, entryId);
            }
            // One Update() after the loop covers every record created in it.
            Update();
        }

        /// <summary>
        /// Re-matches a single user. An existing record must carry the row version the caller read
        /// (rv); a missing record is created without any rv check.
        /// </summary>
        public void AutoMatchUser(int userId, string rv)
        {
            MergeUser mergeUser = _dataAccess.LoadMergeUser(userId);
            if (mergeUser != null)
            {
                if (!mergeUser.RowVersion.Equals(rv))
                {
                    throw new ConcurrencyException(Velrarix.CMS.Business.Properties.Resources.MergeUserConcurrencyError);
                }
            }
            else
            {
                mergeUser = _dataAccess.CreateMergeUser(userId);
            }               

            //Load the user
            BusinessModel.User user = Domains.User.LoadUser(userId);

            //Build the various dictionaries to contain data for matching the user with an entry.
            IDictionary<int, string> userNames = new Dictionary<int, string>();
            userNames.Add(userId, user.Name);
            IDictionary<int, string> userDialNumbers = new Dictionary<int, string>();
            if (user.HasDialNumber)
            {
                userDialNumbers.Add(userId, user.DialNumber);
            }
            // Appearance numbers for this user alone, in the same userId-keyed shape as the bulk
            // maps, so the shared matching routine can be reused.
            IDictionary<int, IList<string>> userAppearanceNumbers = _dataAccess.GetAutoMatchAppearanceNumbersForUser(userId);

            //Try to find a match for the user.
            IDictionary<int, int> results = GenerateMatchForUsers(userNames, userDialNumbers, userAppearanceNumbers);                      

            int entryId;
            if (results.ContainsKey(userId))
            {
                entryId = results[userId];
            }
            else
            {
                entryId = -1;
            }

            // -1 is the no-match value; DetermineAction(string, int) then skips loading an entry.
            mergeUser.EntryId = entryId;

            //Auto match is being done in the user detail page.
            //This should never be treated as a manual match.
            mergeUser.IsManualMatch = false;

            // user.DialNumber may be null or empty when the user has none; DetermineAction then
            // returns None.
            mergeUser.Action = DetermineAction(user.DialNumber, entryId);
            Update();
        }

        #endregion

        #region Manual Match Update
        /// <summary>
        /// Manual match: stores the entry chosen by the caller (or -1) and flags it as manual, with
        /// the same rv check and create-if-missing behaviour as AutoMatchUser.
        /// </summary>
        public void UpdateMatch(int userId, int entryId, string rv)
        {
            MergeUser mergeUser = _dataAccess.LoadMergeUser(userId);
            if (mergeUser != null)
            {
                if (!mergeUser.RowVersion.Equals(rv))
                {
                    throw new ConcurrencyException(Velrarix.CMS.Business.Properties.Resources.MergeUserConcurrencyError);
                }

            }
            else
            {
                mergeUser = _dataAccess.CreateMergeUser(userId);
            }

            mergeUser.EntryId = entryId;
            mergeUser.IsManualMatch = true;
            // This overload reloads the user to read the dial number used for the action.
            mergeUser.Action = DetermineAction(userId, entryId);
            Update();
        }

        /// <summary>
        /// With entry -1 the action becomes AddEntry when the user has a dial number, otherwise
        /// None.
        /// </summary>
        public void ClearMatch(int userId, string rv)
        {
            //The match is cleared by setting the entry to -1 (no match).
            UpdateMatch(userId, -1, rv);
        }

        #endregion

        /// <summary>
        /// Recomputes the action for the stored EntryId. Unlike the match methods, a missing record
        /// is reported as a concurrency error instead of being created.
        /// </summary>
        public void GenerateAction(int userId, string rv)
        {
            //The merge user must exist to have the action generated.
            MergeUser mergeUser = _dataAccess.LoadMergeUser(userId);
            if (mergeUser == null || !mergeUser.RowVersion.Equals(rv))
            {
                throw new ConcurrencyException(Velrarix.CMS.Business.Properties.Resources.MergeUserConcurrencyError);
            }           

            mergeUser.Action = DetermineAction(userId, mergeUser.EntryId);
            Update();
        }

        /// <summary>
        /// MergeUser does nothing for a Cancelled record and leaves it in place, so the user is
        /// skipped by later merges.
        /// </summary>
        public void CancelAction(int userId, string rv)
        {
            //The merge user must exist to have the action cancelled.
            MergeUser mergeUser = _dataAccess.LoadMergeUser(userId);
            if (mergeUser == null || !mergeUser.RowVersion.Equals(rv))
            {
                throw new ConcurrencyException(Velrarix.CMS.Business.Properties.Resources.MergeUserConcurrencyError);
            }

            mergeUser.Action = MergeUserAction.Cancelled;
            Update();
        }

        //WARNING: This method removes users from the usersToMatch collection.
        private IDictionary<int, int> GenerateMatchForUsers(IDictionary<int, string> userNames, 
            IDictionary<int, string> userDialNumbers, IDictionary<int, IList<string>> userAppearanceNumbers)
        {
            IDictionary<int, int> results = new Dictionary<int, int>();
            // Nothing to match: returns an empty map without loading any entries.
            if (userNames.Count == 0)
            {
                return results;
            }

            //Create a list of the users that need to be matched, because
            //the same user may match multiple entries.
            IList<int> usersToMatch = new List<int>(userNames.Keys);

            //Load all entries and sub entries.
            //Create dictionaries using various data.
            IDictionary<int, IList<string>> entryLabels;             //This list is used for the tiebreaking.
            IDictionary<string, IList<int>> fullEntryLabelMap;       //Used for a complete name match.
            IDictionary<string, IList<int>> partialEntryLabelMap;    //Used for a partial name match.

            IDictionary<int, IList<string>> entryStandardSubEntryAddresses;
            IDictionary<string, IList<int>> subEntryStandardAddressMap;     //Used for unshared and shared appearance number matches.
            IDictionary<string, IList<int>> subEntryIntercomAddressMap;     //Used for user dial numbers.
            // The entry maps are loaded once and shared by all four matching stages below.
            _dataAccess.GetAutoMatchEntries(out entryLabels, out fullEntryLabelMap, out partialEntryLabelMap,
                out entryStandardSubEntryAddresses, out subEntryStandardAddressMap, out subEntryIntercomAddressMap);        

            //Use the dial number to try to match the entry
            foreach (int userId in new List<int>(usersToMatch))
            {
                // Stages run in the order dial number, appearance numbers, full name, name parts.
                // Each loop iterates a copy of usersToMatch because StoreMatchResult removes the
                // matched user, and removing from a List while enumerating it throws
                // InvalidOperationException; a user matched in one stage is absent from all later
                // ones.
                if (userDialNumbers.ContainsKey(userId))
                {
                    // The dial number is looked up against intercom sub-entry addresses. No hit
                    // leaves the user for the next stage, and a single hit is taken directly.
                    IList<int> entryMatches = FindEntryMatchesByUserDialNumber(userDialNumbers[userId], subEntryIntercomAddressMap);
                    if (entryMatches.Count == 1)
                    {
                        StoreMatchResult(userId, entryMatches[0], results, usersToMatch);
                    }
                    else if (entryMatches.Count > 1)
                    {
                        if (userAppearanceNumbers.ContainsKey(userId))
                        {
                            // First tiebreak: an address map built only from the standard
                            // sub-entries of the candidate entries, so appearance numbers can only
                            // choose among those candidates.
                            IDictionary<string, IList<int>> subEntryAddressMap = new Dictionary<string, IList<int>>();
                            foreach (int entryId in entryMatches)
                            {
                                if (entryStandardSubEntryAddresses.ContainsKey(entryId))
                                {
                                    foreach (string subEntryAddress in entryStandardSubEntryAddresses[entryId])
                                    {
                                        Velrarix.CMS.Business.DataAccess.CorporateDirectory.AddEntryToSubEntryAddressMap(subEntryAddressMap, subEntryAddress, entryId);
                                    }
                                }
                            }
                            // If no appearance number hits a candidate, the dial-number list is
                            // kept. Example: dial 2001 is an intercom on entries 5 and 9 and
                            // appearance number 3001 is a standard address only on 9, so the list
                            // becomes [9].
                            IList<int> subEntryMatches = FindEntryMatchesByUserAppearanceNumbers(userAppearanceNumbers[userId], subEntryAddressMap);
                            if (subEntryMatches.Count > 0)
                            {
                                entryMatches = subEntryMatches;
                            }
                        }

                        //Use the user's name to try to match the entry if applicable (if dial number gave too many matches)
                        if (entryMatches.Count > 1)
                        {
                            // Second tiebreak: the full name is compared only with the labels of
                            // the remaining candidates; an empty result keeps the current list.
                            IList<int> nameMatch = FindEntryMatchesByFullUserName(userNames[userId],
                                GetEntryLabelListForNameTiebreak(entryLabels, entryMatches));
                            if (nameMatch.Count > 0)
                            {
                                entryMatches = nameMatch;
                            }
                        }
                       
                        // Ambiguous or not, the first remaining id is taken, so any user with a
                        // dial-number hit is matched in this stage.
                        StoreMatchResult(userId, entryMatches[0], results, usersToMatch);                       
                    }
                }
            }



            //Use the user's appearance numbers to try to match the entry.
            //Consider regular and aliased appearance numbers first.
            foreach (int userId in new List<int>(usersToMatch))
            {
                if (userAppearanceNumbers.ContainsKey(userId))
                {
                    // Second stage: the union of entries with a standard sub-entry address equal
                    // to any of the user's appearance numbers.
                    IList<int> entryMatches = FindEntryMatchesByUserAppearanceNumbers(userAppearanceNumbers[userId],
                        subEntryStandardAddressMap);
                    if (entryMatches.Count == 1)
                    {
                        StoreMatchResult(userId, entryMatches[0], results, usersToMatch);
                    }
                    else if (entryMatches.Count > 1)
                    {
                        //Use the user's name to try to match the entry if applicable (if appearance numbers gave too many matches)
                        IList<int> nameMatch = FindEntryMatchesByFullUserName(userNames[userId],
                            GetEntryLabelListForNameTiebreak(entryLabels, entryMatches));
                        if (nameMatch.Count > 0)
                        {
                            entryMatches = nameMatch;
                        }
                        
                        // As with dial numbers, several hits always produce a match: the
                        // name-narrowed list if it is non-empty, otherwise the first entry.
                        StoreMatchResult(userId, entryMatches[0], results, usersToMatch);                        
                    }
                }
            }            

            //Use the user's name to try to match the entry if applicable (if dial number and appearance numbers gave no match)
            foreach (int userId in new List<int>(usersToMatch))
            {
                // Third stage: the whole user name is looked up as a key in the full-label map,
                // and the first entry for that label is taken.
                IList<int> entryMatches = FindEntryMatchesByFullUserName(userNames[userId], fullEntryLabelMap);
                if (entryMatches.Count > 0)
                {
                    StoreMatchResult(userId, entryMatches[0], results, usersToMatch);
                }
            }            
        
            //Use the name parts to try to match the entry if applicable (if full name gave no match)
            foreach (int userId in new List<int>(usersToMatch))
            {
                // Fourth stage: the name is split on MergeUser.kPartialMatchSeparators and each
                // part is looked up on its own, so a hit on any part is enough.
                IList<int> entryMatches = FindEntryMatchesByPartialUserName(userNames[userId], partialEntryLabelMap);
                if (entryMatches.Count > 0)
                {
                    StoreMatchResult(userId, entryMatches[0], results, usersToMatch);
                }
            }            

            //Handle the unmatched users that remain. Record a match of -1 (no match).
            foreach (int userId in usersToMatch)
            {
                // Iterating usersToMatch directly is fine here because nothing is removed in this
                // loop; afterwards results has one key per userNames key.
                results.Add(userId, -1);
            }

            return results;
        }

        /// <summary>
        /// Returns the map's own list when the dial number is a key, otherwise a new empty list;
        /// callers only read it or replace the reference.
        /// </summary>
        private static IList<int> FindEntryMatchesByUserDialNumber(string userDialNumber, IDictionary<string, IList<int>> subEntryIntercomAddresses)
        {
            if (subEntryIntercomAddresses.ContainsKey(userDialNumber))
            {
                return subEntryIntercomAddresses[userDialNumber];
            }

            return new List<int>();
        }

        /// <summary>
        /// Union over all appearance numbers; an entry hit by two of them appears only once in the
        /// result.
        /// </summary>
        private static IList<int> FindEntryMatchesByUserAppearanceNumbers(IList<string> userAppearanceNumbers, 
            IDictionary<string, IList<int>> subEntryStandardAddresses)
        {
            IDictionary<int, object> matches = new Dictionary<int, object>();       //Use dictionary to remove dups.
            foreach (string userAppearanceNumber in userAppearanceNumbers)
            {
                if (subEntryStandardAddresses.ContainsKey(userAppearanceNumber))
                {
                    foreach (int entryId in subEntryStandardAddresses[userAppearanceNumber])
                    {
                        if (!matches.ContainsKey(entryId))
                        {
                            matches.Add(entryId, null);
                        }
                    }
                }
            }

            return new List<int>(matches.Keys);
        }

        private static IList<int> FindEntryMatchesByFullUserName(string userName, IDictionary<string, IList<int>> entryLabels)
        {
            if (entryLabels.ContainsKey(userName))
            {
                return entryLabels[userName];
            }

            return new List<int>();
        }

        private static IList<int> FindEntryMatchesByPartialUserName(string fullUserName, IDictionary<string, IList<int>> partialEntryLabels)
        {
            IDictionary<int, object> matches = new Dictionary<int, object>();       //Use dictionary to remove dups.
            // Split without options also yields empty parts for adjacent separators; those only
            // match if the map has an empty-string key.
            foreach (string partialUserName in fullUserName.Split(Velrarix.CMS.BusinessModel.MergeUser.kPartialMatchSeparators))
            {
                if (partialEntryLabels.ContainsKey(partialUserName))
                {
                    foreach (int entryId in partialEntryLabels[partialUserName])
                    {
                        if (!matches.ContainsKey(entryId))
                        {
                            matches.Add(entryId, null);
                        }
                    }
                }
            }

            return new List<int>(matches.Keys);
        }

        /// <summary>
        /// Builds a label map limited to the candidate ids for name tiebreaks. Every candidate must
        /// be a key in entryLabels, or the indexer throws KeyNotFoundException.
        /// </summary>
        private static IDictionary<string, IList<int>> GetEntryLabelListForNameTiebreak(IDictionary<int, IList<string>> entryLabels, IList<int> matchingEntryIds)
        {
            IDictionary<string, IList<int>> partialEntryLabelsForMatchingEntries = new Dictionary<string, IList<int>>();
            foreach (int entryId in matchingEntryIds)
            {
                foreach (string entryLabel in entryLabels[entryId])
                {
                    Velrarix.CMS.Business.DataAccess.CorporateDirectory.AddEntryToLabelMap(partialEntryLabelsForMatchingEntries, entryLabel, entryId);
                }
            }
            return partialEntryLabelsForMatchingEntries;
        }

        private static void StoreMatchResult(int userId, int matchingEntryId,
            IDictionary<int, int> results, IList<int> usersToMatch)
        {
            // Dictionary.Add throws on a duplicate id; removing the user from usersToMatch stops
            // later stages from adding it a second time.
            results.Add(userId, matchingEntryId);
            usersToMatch.Remove(userId);
        }

        //Determine the action to be done based on the dial number of the users and 
        //the intercom subentry of the PGE
        private MergeUserAction DetermineAction(int userId, int entryId)
        {
            // The user is loaded only to read the dial number.
            BusinessModel.User user = Domains.User.LoadUser(userId);
            return DetermineAction(user.DialNumber, entryId);
        }

        private MergeUserAction DetermineAction(string dialNumber, int entryId)
        {
            IDirectoryEntry entry = null;
            // For -1 no load is attempted, so the result is AddEntry when there is a dial number
            // and None when there is not.
            if (entryId != -1)
            {
                try
                {
                    entry = Domains.DirectoryKeySetup.LoadCorporateDirectoryEntryAndSubEntries(entryId);
                }
                catch (RowDoesNotExistException)
                {
                    // An action might not be found it the entry has been changed since
                    // the match was done.
                    entry = null;
                }
            }

            return DetermineAction(dialNumber, entry);
        }

        private MergeUserAction DetermineAction(string dialNumber, IDirectoryEntry entry)
        {
            // Without a dial number nothing can be written to the directory, so no action is set.
            if (String.IsNullOrEmpty(dialNumber))
            {
                return MergeUserAction.None;
            }

            // No matched entry, or the entry no longer exists: a new entry is needed.
            if (entry == null)
            {
                return MergeUserAction.AddEntry;
            }

            int intercomSubEntryCount = 0;
            foreach (IDirectorySubEntry subEntry in entry.GetSubEntries())
            {
                // An intercom sub-entry that already holds the dial number means no change is
                // needed.
                if (subEntry.GetEntryType() == DirectoryEntryType.Intercom)
                {
                    intercomSubEntryCount++;
                    if (subEntry.GetAddress() == dialNumber)
                    {
                        return MergeUserAction.None;
                    }
                }
            }

            // Exactly one intercom sub-entry is rewritten; zero or several get a new one. Example:
            // intercoms 2001 and 2002 with dial 2003 give a count of 2 and AddIntercomSubEntry,
            // while 2001 alone gives UpdateIntercomSubEntry.
            if (intercomSubEntryCount == 1)
            {
                return MergeUserAction.UpdateIntercomSubEntry;
            }
            else
            {
                return MergeUserAction.AddIntercomSubEntry;
            }
        }
        #region Merge Users

        public void MergeAllUsers(out int affectedRowsCount)
        {
            ICollection<MergeUser> usersToMerge = _dataAccess.ListMergeUsersWithAction();
            // Counts every record the list returns, before any merge is attempted.
            affectedRowsCount = usersToMerge.Count;
            foreach (MergeUser userToMerge in usersToMerge)
            {
                MergeUser(userToMerge);
            }
            // A sub-entry limit reported during Update is rethrown as MergeUsersException, like
            // the limits checked inside MergeUser.
            try
            {
                Update();
            }
            catch(MaxDirectorySubEntriesReachedException e)
            {
                throw new MergeUsersException(e.Message,e);
            }
        }

        /// <summary>
        /// usersToMerge maps user id to the row version the caller saw. A missing record or a
        /// mismatch throws on that id after earlier ids have already been through MergeUser, and
        /// before Update().
        /// </summary>
        public void MergeSelectedUsers(IDictionary<int, string> usersToMerge)
        {
            foreach (int userId in usersToMerge.Keys)
            {
                //The merge user must exist to be merged.
                MergeUser userToMerge = _dataAccess.LoadMergeUser(userId);
                if (userToMerge == null || !userToMerge.RowVersion.Equals(usersToMerge[userId]))
                {
                    throw new ConcurrencyException(Velrarix.CMS.Business.Properties.Resources.MergeUserConcurrencyError);
                }

                MergeUser(userToMerge);
            }
            try
            {
                Update();
            }
            catch (MaxDirectorySubEntriesReachedException e)
            {
                throw new MergeUsersException(e.Message,e);
            }
        }

        private void MergeUser(MergeUser userToMerge)
        {
            // The three directory-changing actions delete the handled MergeUser record; None and
            // Cancelled records are kept.
            switch (userToMerge.Action)
            {
                case MergeUserAction.AddEntry:
                    CreateIntercomEntryFromUser(userToMerge);
                    _dataAccess.DeleteMergeUser(userToMerge.Id);
                    break;

                case MergeUserAction.AddIntercomSubEntry:
                    CreateIntercomSubEntryFromUser(userToMerge);
                    _dataAccess.DeleteMergeUser(userToMerge.Id);
                    break;

                case MergeUserAction.UpdateIntercomSubEntry:
                    UpdateIntercomSubEntryFromUser(userToMerge);
                    _dataAccess.DeleteMergeUser(userToMerge.Id);
                    break;

                case MergeUserAction.None:
                case MergeUserAction.Cancelled:
                    //Do nothing
                    break;

                // Any action value not listed above throws BadLogicException.
                default:
                    throw new BadLogicException("Unknown MergeUserAction");
               
            }
        }

        /// <summary>
        /// Creates a new entry labelled with the user's name, plus one intercom sub-entry holding
        /// the dial number, inside a manual transaction.
        /// </summary>
        private void CreateIntercomEntryFromUser(MergeUser userToMerge)
        {
            bool commitAction = false;

            CheckUserHasDialNumber(userToMerge);

            //Handle label lengths
            string labelLong = userToMerge.Name;
            // The long label keeps at most 40 characters and the short label at most 20; a
            // 45-character name keeps its first 40 and first 20 characters.
            if (labelLong.Length > 40)
            {
                labelLong = labelLong.Substring(0, 40);
            }

            string labelShort = userToMerge.Name;
            if (labelShort.Length > 20)
            {
                labelShort = labelShort.Substring(0, 20);
            }

            try
            {
                BeginManualTransaction();
                CorporateDirectoryEntry theEntry = Domains.DirectoryKeySetup.CreateCorporateDirectoryEntry(null,
                    labelLong, labelShort);
                Domains.DirectoryKeySetup.CreateCorporateDirectorySubEntry(theEntry.Id, userToMerge.DialNumber, 
                    DirectoryEntryType.Intercom, true, null, false);
                // Set only after both creates succeed, so any exception, including the mapped
                // EntryExternalIDOutOfRangeException, makes the finally block roll back.
                commitAction = true;
            }
            catch (EntryExternalIDOutOfRangeException e)
            {
                throw new MergeUsersException(string.Format(Velrarix.CMS.Business.Properties.Resources.MergeUserMaxDirectoryEntriesError, userToMerge.Name),e);
            }
            finally
            {
                if (commitAction)
                {
                    CommitManualTransaction();
                }
                else
                {
                    RollbackManualTransaction();
                }
            }
        }

        private void CreateIntercomSubEntryFromUser(MergeUser userToMerge)
        {
            CheckUserHasDialNumber(userToMerge);

            // Loaded to check capacity and to put the entry's short label into error messages.
            IDirectoryEntry theEntry = Domains.DirectoryKeySetup.LoadCorporateDirectoryEntryAndSubEntries(userToMerge.EntryId);
            // Check that the entry has a space for an intercom sub entry.
            if ( theEntry.GetSubEntries().Count == 10 )
            {
                // An entry that already has 10 sub-entries is treated as full. The same message is
                // used when the create call reports the sub-entry external id out of range.
                throw new MergeUsersException(string.Format(Velrarix.CMS.Business.Properties.Resources.MergeUserMaxSubEntriesError, theEntry.GetShortLabel(), userToMerge.Name));
            }

            try
            {
                Domains.DirectoryKeySetup.CreateCorporateDirectorySubEntry(userToMerge.EntryId, userToMerge.DialNumber, 
                    DirectoryEntryType.Intercom, false, null, false);
            }
            catch (SubEntryExternalIDOutOfRangeException e)
            {
                throw new MergeUsersException(String.Format(Velrarix.CMS.Business.Properties.Resources.MergeUserMaxSubEntriesError, 
                    theEntry.GetShortLabel(), userToMerge.Name), e);
            }
        }

        private void UpdateIntercomSubEntryFromUser(MergeUser userToMerge)
        {
            // Requires exactly one intercom sub-entry: finding a second one throws inside the
            // loop, and finding none throws after it.
            CheckUserHasDialNumber(userToMerge);

            bool dialNumberUpdated = false;
            CorporateDirectoryEntry theEntry = Domains.DirectoryKeySetup.LoadCorporateDirectoryEntryAndSubEntries(userToMerge.EntryId);
            foreach (CorporateDirectorySubEntry subEntry in theEntry.SubEntries)
            {
                if (subEntry.GetEntryType() == DirectoryEntryType.Intercom)
                {
                    if (dialNumberUpdated)
                    {
                        throw new MergeUsersException(String.Format(Velrarix.CMS.Business.Properties.Resources.MergeUserMultipleSubEntriesError,
                            theEntry.Name, userToMerge.Name));
                    }
                    // The address is changed on the loaded sub-entry object; no create call is
                    // made on this path.
                    subEntry.Address = userToMerge.DialNumber;
                    dialNumberUpdated = true;
                }
            }

            if (!dialNumberUpdated)
            {
                throw new MergeUsersException(String.Format(Velrarix.CMS.Business.Properties.Resources.MergeUserNoSubEntryError,
                    theEntry.Name, userToMerge.Name));
            }
        }

        private void CheckUserHasDialNumber(MergeUser user)
        {
            // All three directory-changing paths start with this check, so a record without a dial
            // number fails the merge with the user's name in the message.
            if (!user.HasDialNumber)
            {
                throw new MergeUsersException(String.Format(Velrarix.CMS.Business.Properties.Resources.MergeUserNoDialNumberError,
                    user.Name));
            }
        }

        #endregion

        /// <summary>
        /// Both overrides only forward the transaction to _dataAccess; this class keeps no
        /// transaction state of its own.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }
    }
}
