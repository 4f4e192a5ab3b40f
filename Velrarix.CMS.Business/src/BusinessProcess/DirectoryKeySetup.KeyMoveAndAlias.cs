/*
 * Changes where telephony keys and tiles sit across pages, creates aliases of them on other pages,
 * resizes tiles, updates key alerts, shifts key indexes to make room for an insert, and updates or
 * deletes personal directory sub-entries. Most public operations follow one path: load the
 * entities, compare the caller's row versions with the stored ones, apply the placement rules
 * (allowed key types, the fixed keys page, policy pages, one position per page), make the
 * data-access change, notify Domains.FileBuilder, and then call Update(). MoveKey runs its writes
 * in a manual transaction, while AliasKey, MoveTile and AliasTile run their whole body inside
 * WrapFuncInTransaction. The comms entry points skip some of these steps:
 * UpdateKeyEntryAlertFromComms does no checks, no notification and no Update().
 */
using System;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Linq;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public partial class DirectoryKeySetup : BusinessProcessUpdater
    {
        /// <summary>
        /// Checks the new address against the new type before anything is changed. It then
        /// overwrites both fields and raises a FileBuilder notification only when the type actually
        /// differs. This method does not call Update() itself.
        /// </summary>
        internal void UpdatePersonalDirectorySubEntry(PersonalDirectorySubEntry zSubEntry, String address, DirectoryEntryType type)
        {
            // Runs first, so an invalid address leaves the sub-entry exactly as it was.
            EnsureValidSubEntryAddress(type, address);
            // Must be read before the Type assignment below, because the notification needs both
            // the old and the new type.
            DirectoryEntryType originalType = zSubEntry.Type;

            zSubEntry.Address = address;
            zSubEntry.Type = type;

            // A change of address alone raises no FileBuilder notification.
            if (originalType != type)
                Domains.FileBuilder.OnPersonalDirectorySubEntryTypeUpdate(zSubEntry.Id, originalType, type);
        }

        public void DeletePersonalDirectorySubEntry(int theParentId, int theId)
        {
            // The load checks run before the delete, so the row is removed and FileBuilder is
            // notified only after both loads have returned.
            PreDeletePersonalDirectorySubEntryEntryChecks(theParentId, theId);
            _dataAccess.DeletePersonalDirectorySubEntry(theId);
            Domains.FileBuilder.OnPersonalDirectorySubEntryDeleted(theParentId, theId);

        }

        private void PreDeletePersonalDirectorySubEntryEntryChecks(int theParentId, int theId)
        {
            // Loads the parent first and then the sub-entry under that parent. Both results are
            // discarded; the loads are made only for their checks.
            LoadPersonalDirectoryEntry(theParentId);
            LoadPersonalDirectorySubEntry(theParentId, theId);
        }

        private void AccessDefaultSubEntry(object sender, PersonalDirectorySubEntryEventArgs e)
        {
            // Resolves the sender entry's default sub-entry through its DefaultSubEntryID and
            // hands it back to the raiser through the event args.
            PersonalDirectoryEntry lEntry = sender as PersonalDirectoryEntry;
            e.SubEntry = FetchPersonalDirectorySubEntryByEntry(lEntry.Id, lEntry.DefaultSubEntryID);
        }

        private static IKeySettings GetKeySettings(int? userId, int? keyPageId, short pageNumber, short pagedKeyIdentity)
        {
            // Precedence matters here. A key page id wins over everything else, then a paged key
            // identity of 1 or more, then the fixed keys page. For example, identity 2 on the
            // fixed keys page yields DeviceUpdatePagedKey, not FixedKey.
            if (keyPageId.HasValue)
                return new KeyPageKey(keyPageId.Value);

            if (pagedKeyIdentity >= 1)
                return new DeviceUpdatePagedKey(userId, pageNumber, pagedKeyIdentity);

            IKeySettings keySettings = new PagedKey(userId, pageNumber);
            // With no key page id and identity 0 or less, the fixed keys page gives
            // FixedKey(userId); any other page gives PagedKey(userId, pageNumber).
            if (pageNumber == KeyEntry.kFixedKeysPage)
                keySettings = new FixedKey(userId);

            return keySettings;
        }

        public void MoveHiddenKey(int keyToMoveId, string keyToMoveRowVersion, short newKeyIndex, short newPage, int? keyToReplaceId, string keyToReplaceRowVersion, string keyPositionToReplaceRowVersion)
        {
            // Takes the key's first position together with that position's own stored row version.
            // As a result, MoveKey's position version check compares the loaded value with itself,
            // and only the key and replacement versions from the caller are really checked.
            KeyPosition position = LoadKeyEntry(keyToMoveId).KeyPositions.FirstOrDefault();
            MoveKey(keyToMoveId, keyToMoveRowVersion, position.Id, position.RowVersion, newKeyIndex, newPage, keyToReplaceId, keyToReplaceRowVersion, keyPositionToReplaceRowVersion);
        }

        public void MoveKey(int keyToMoveId, string keyToMoveRowVersion, int keyPositionToMoveId, string keyPositionToMoveRowVersion, short newKeyIndex, short newPage, int? keyToReplaceId, string keyToReplaceRowVersion, string keyPositionToReplaceRowVersion)
        {
            KeyEntry keyToMove = LoadKeyEntry(keyToMoveId);
            KeyPosition keyPositionToMove = LoadKeyPosition(keyPositionToMoveId);
            // A null keyToReplaceId means the move does not displace another key. Otherwise the
            // displaced position is the replacement's position on the destination page, or its
            // first position if it has none there.
            KeyEntry keyToReplace = keyToReplaceId.HasValue ? LoadKeyEntry(keyToReplaceId.Value) : null;
            KeyPosition keyPositionToReplace = keyToReplace?.GetKeyPositionForPageOrFirst(newPage);

            BaseObject.CheckRowVersionsEqual(keyToMoveRowVersion, keyToMove.RowVersion);
            BaseObject.CheckRowVersionsEqual(keyPositionToMoveRowVersion, keyPositionToMove.RowVersion);
            // When no key is replaced, the caller's keyToReplaceRowVersion is compared with
            // string.Empty.
            BaseObject.CheckRowVersionsEqual(keyToReplaceRowVersion, keyToReplace?.RowVersion ?? string.Empty);
            if (keyPositionToReplace != null)
            {
                BaseObject.CheckRowVersionsEqual(keyPositionToReplaceRowVersion, keyPositionToReplace.RowVersion);
            }

            EnsureValidSourceKeyTypeForKeyMove(keyToMove.EntryType);

            // A key with more than one position cannot go onto the fixed keys page.
            EnsureFixedKeyHasOneKeyPosition(keyToMove, newPage, Resources.CannotAssignAsFixedKey);
            EnsureNotPlacingUserKeyOnUserKeyPage(keyToMove.UserID, newPage);

            // Rejects the move when the key already has another position on the target page. The
            // exception is a target equal to the moved position's current page. Example: a key
            // with positions on pages 1 and 3 cannot move its page-1 position to page 3, but it
            // can move that position within page 1.
            if (keyToMove.KeyPositions.Any(k => ((k.Page == newPage) && (newPage != keyPositionToMove.Page))))
            {
                throw new VelrarixException(Resources.CannotMoveAliasOnSamePageException);
            }

            // Removes the displaced key position (if any) after all validation has passed. This
            // call comes before BeginManualTransaction.
            DeleteKeyOnReplace(keyToMove, keyToReplace, keyPositionToReplace, "MoveKey does not support the same key to move and key to replace");

            // Captured before UpdateKeySettings changes the key, so FileBuilder learns whether the
            // key left the fixed keys page.
            bool isKeyMovingFromFixedKeysPage = keyToMove.IsFixedKey();
            // The destination page reaches the key only through MoveKeySettings. The page argument
            // given to UpdateKeySettings below is the moved position's current page.
            IKeySettings keySettings = new MoveKeySettings(keyToMove, newPage);

            BeginManualTransaction();
            try
            {
                // Runs on the same connection and SqlTransaction as the rest of the block, so a
                // later failure rolls it back.
                _dataAccess.UpdateKeyEntry_PagedKeyIdentity(Connection, ConnectionHelper.Transaction as SqlTransaction, keyToMove.Id);
                keyToMove.UpdateKeySettings(newKeyIndex, keyPositionToMove.Page, keyToMove.EntryType, keySettings);
                Domains.FileBuilder.OnKeyEntryMoved(keyToMove, isKeyMovingFromFixedKeysPage);
                Update();
                CommitManualTransaction();
            }
            catch
            {
                // Rolls back and rethrows with `throw;`, which keeps the original exception and
                // stack trace for the caller.
                RollbackManualTransaction();
                throw;
            }
        }

        public KeyEntry AliasKey(int keyToAliasId, string keyToAliasRowVersion, int keyPositionToAliasId, string keyPositionToAliasRowVersion, short newKeyIndex, short newPageNumber, int? keyToReplaceId, string keyToReplaceRowVersion, string keyPositionToReplaceRowVersion)
        {
            // Every load, check, replacement delete and alias creation runs inside one wrapped
            // transaction. The new alias entry is returned.
            return WrapFuncInTransaction(() => {
                KeyEntry keyToAlias = LoadKeyEntry(keyToAliasId);
                KeyPosition keyPositionToAlias = LoadKeyPosition(keyPositionToAliasId);
                KeyEntry keyToReplace = keyToReplaceId.HasValue ? LoadKeyEntry(keyToReplaceId.Value) : null;
                KeyPosition keyPositionToReplace = keyToReplace?.GetKeyPositionForPageOrFirst(newPageNumber);

                BaseObject.CheckRowVersionsEqual(keyToAliasRowVersion, keyToAlias.RowVersion);
                BaseObject.CheckRowVersionsEqual(keyPositionToAliasRowVersion, keyPositionToAlias.RowVersion);
                BaseObject.CheckRowVersionsEqual(keyToReplaceRowVersion, keyToReplace?.RowVersion ?? string.Empty);
                if (keyPositionToReplace != null)
                {
                    BaseObject.CheckRowVersionsEqual(keyPositionToReplaceRowVersion, keyPositionToReplace.RowVersion);
                }

                EnsureValidKeyEntryTypeForKeyAlias(keyToAlias.EntryType);
                EnsureFixedKeyHasOneKeyPosition(keyToAlias, newPageNumber, Resources.CannotAssignAsFixedKey);
                // No source page is passed, so any existing position of the key on the target page
                // rejects the alias, including the key's own current page.
                EnsureKeyAliasIsNotOnSamePage(newPageNumber, keyToAlias, kKeyText);
                // Unlike MoveKey, an alias can never be placed on the fixed keys page, whatever
                // number of positions the key has.
                EnsureNewKeyPositionIsNotFixedKey(newPageNumber);

                EnsureNotPlacingUserKeyOnUserKeyPage(keyToAlias.UserID, newPageNumber);

                DeleteKeyOnReplace(keyToAlias, keyToReplace, keyPositionToReplace, "AliasKey does not support the same key to alias and key to replace");

                // Creates the alias at the requested index and page with zeroed identity fields
                // and no tile position or size.
                KeyEntry keyEntry = _dataAccess.CreateKeyEntry_Alias(keyToAlias, newKeyIndex, newPageNumber, 0, null, null, 0);

                // Passes false because an alias is always new and never leaves the fixed keys
                // page.
                Domains.FileBuilder.OnKeyEntryMoved(keyEntry, false);
                Update();

                return keyEntry;
            });
        }

        private void DeleteKeyOnReplace(KeyEntry keyToAlias, KeyEntry keyToReplace, KeyPosition position, string errorMessage)
        {
            // A null replacement does nothing. Otherwise the destination type is checked, a key
            // replacing itself is refused, and only the chosen position of the replacement is
            // deleted.
            if (keyToReplace != null)
            {
                EnsureValidDestinationKeyTypeForKeyMove(keyToReplace.EntryType);

                if (keyToReplace.Id == keyToAlias.Id)
                {
                    // The caller supplies the message, so the exception names the operation (move
                    // or alias) that tried to replace a key with itself.
                    throw new BadLogicException(errorMessage);
                }

                DeleteKeyPositionNoUpdate(keyToReplace.Id, position.Id);
            }
        }

        private void EnsureNotPlacingUserKeyOnUserKeyPage(int? userId, short pageNumber)
        {
            // The message is formatted with kKeyText. Tile operations run their own policy-page
            // checks instead of this method.
            if (Business.DataAccess.DirectoryKeySetup.IsUserKeyOnUserKeyPage(userId, pageNumber))
            {
                throw new VelrarixException(String.Format(Resources.CannotPlaceUserKeyOnPolicyPage, kKeyText));
            }
        }

        private static void EnsureKeyAliasIsNotOnSamePage(short newPage, KeyEntry keyToAlias, string type, short? sourcePage = null)
        {
            // When sourcePage is null, any position on newPage fails. When it is given, a target
            // equal to the source page is allowed.
            if (keyToAlias.KeyPositions.Any(k => (k.Page == newPage && newPage != sourcePage)))
            {
                throw new VelrarixException(String.Format(Resources.CannotAliasOnSamePageException, type));
            }
        }

        private void EnsureNewKeyPositionIsNotFixedKey(short newPage)
        {
            if (newPage == KeyEntry.kFixedKeysPage)
            {
                throw new VelrarixException(Resources.CannotAliasAsFixedKeyException);
            }
        }

        private void EnsureFixedKeyHasOneKeyPosition(KeyEntry keyToMove, short newPage, string errorMessage)
        {
            // Throws only when both conditions hold. Example: a key with positions on pages 2 and
            // 5 cannot target the fixed keys page, while a single-position key can. Each caller
            // passes its own message.
            if (keyToMove.KeyPositions.Count() > 1 && newPage == KeyEntry.kFixedKeysPage)
            {
                throw new VelrarixException(errorMessage);
            }
        }

        public KeyEntry MoveTile(int userId, int id, string rowVersion, int tileKeyPositionToMoveId, string tileKeyPositionToMoveRowVersion, short page, KeyTilePosition tilePosition, KeyTileSize defaultTileSize, string positionRowVersion)
        {
            return WrapFuncInTransaction(() =>
            {
                // Reads through _dataAccess directly rather than the Load helpers, so a missing
                // position arrives as null and is rejected just below.
                var keyEntry = _dataAccess.GetKeyEntry(id);
                var keyPositionToMove = _dataAccess.GetKeyPosition(tileKeyPositionToMoveId);

                // Can't do it if it doesn't exist
                if (keyPositionToMove == null)
                {
                    throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
                }

                // A user policy key's tile that sits on a key page policy may only move within its
                // current page.
                if (keyEntry.IsUserPolicyKey && keyPositionToMove.OnAKeyPagePolicy && keyPositionToMove.Page != page)
                {
                    // not allowed to move home page tiles off of a policy page
                    throw new BadLogicException(
                        "Attempting to move a tile from a policy page to a different page is not allowed.");
                }
                // Only a change to a different, non-fixed page needs the page lookup. Moves within
                // the same page or onto the fixed keys page skip it.
                if (keyPositionToMove.Page != page && page != KeyEntry.kFixedKeysPage)
                {
                    var pageBusinessModel = LoadPage(userId, page);
                    if (pageBusinessModel.PolicyId != null)
                    {
                        throw new BadLogicException("Attempting to move a tile to a policy page is not allowed.");
                    }
                }

                EnsureFixedKeyHasOneKeyPosition(keyEntry, page, Resources.CannotPinAliasedTile);

                // Keeps the tile's existing size and falls back to the caller's default only when
                // the position has none.
                KeyTileSize tileSize = keyPositionToMove.TileSize ?? defaultTileSize;

                // Check for RowVersions being different
                bool keyPositionChange = keyPositionToMove.Page == KeyEntry.kFixedKeysPage ^ page == KeyEntry.kFixedKeysPage;
                // keyPositionChange is an XOR: it is true when exactly one of the source and
                // target pages is the fixed keys page. Example: page 2 to the fixed page gives
                // true, so the position's row version is skipped; page 2 to page 4 gives false, so
                // it is checked.
                BaseObject.CheckRowVersionsEqual(rowVersion, keyEntry.RowVersion);
                if (!keyPositionChange)
                {
                    BaseObject.CheckRowVersionsEqual(tileKeyPositionToMoveRowVersion, keyPositionToMove.RowVersion);
                }

                // Read before the move, so FileBuilder knows whether the tile came off the fixed
                // keys page.
                bool isKeyMovingFromFixedKeysPage = keyEntry.IsFixedKey();
                // On the same page the tile keeps its current index. A move to another page sends
                // -1 to the data layer instead.
                short positionInPage = keyPositionToMove.Page == page ? keyPositionToMove.KeyIndex : (short)-1;

                // Starts from the key's current PagedKeyIdentity and resets it to 0 only when the
                // tile moves onto or off the fixed keys page. Example: identity 3 moving from page
                // 2 to page 4 stays 3, but moving from page 2 to the fixed page becomes 0.
                short reindex = keyEntry.PagedKeyIdentity;
                if (keyPositionToMove.Page != page)
                {
                    if (page == KeyEntry.kFixedKeysPage)
                    {
                        reindex = 0;
                    }
                    else if (keyPositionToMove.Page == KeyEntry.kFixedKeysPage)
                    {
                        //Always pin the key in paged if being moved from fixed keys
                        reindex = 0;
                    }
                }

                // Same one-position-per-page rule as in MoveKey. Here it runs after the
                // row-version checks.
                if (keyEntry.KeyPositions.Any(k => ((k.Page == page) && (page != keyPositionToMove.Page))))
                {
                    throw new VelrarixException(Resources.CannotMoveAliasOnSamePageException);
                }

                // The data layer performs the move and returns the updated entry, which is what
                // gets notified and returned.
                KeyEntry keyEntry1 = _dataAccess.MoveTile(id, userId, page, reindex, positionInPage, tilePosition, tileSize, keyPositionToMove.Id);

                Domains.FileBuilder.OnKeyEntryMoved(keyEntry1, isKeyMovingFromFixedKeysPage);
                Update();

                return keyEntry1;
            });
        }

        /// <summary>
        /// Creates a tile alias on another page inside one transaction. Unlike AliasKey, it raises
        /// a VelrarixException for policy pages, always checks both row versions, carries tile
        /// position and size, and has no separate fixed-keys-page check.
        /// </summary>
        public KeyEntry AliasTile(int userId, int tileToAliasId, string rowVersion, int tileKeyPositionToAliasId, string tileKeyPositionToMoveRowVersion, short newPageNumber, KeyTilePosition tilePosition, KeyTileSize defaultTileSize, string positionRowVersion)
        {
            return WrapFuncInTransaction(() =>
            {
                KeyEntry tileToAlias = LoadKeyEntry(tileToAliasId);
                KeyPosition tileKeyPositionToAlias = LoadKeyPosition(tileKeyPositionToAliasId);

                if (tileKeyPositionToAlias == null)
                {
                    throw new RowDoesNotExistException(Resources.KeyEntryDoesntExist);
                }

                // Aliasing within the same page or onto the fixed keys page skips the policy page
                // lookup.
                if (tileKeyPositionToAlias.Page != newPageNumber && newPageNumber != KeyEntry.kFixedKeysPage)
                {
                    var pageBusinessModel = LoadPage(userId, newPageNumber);
                    if (pageBusinessModel.PolicyId != null)
                    {
                        throw new VelrarixException(
                            String.Format(Resources.CannotPlaceUserKeyOnPolicyPage, kTileText));
                    }
                }

                KeyTileSize tileSize = tileKeyPositionToAlias.TileSize ?? defaultTileSize;

                // Check for RowVersions being different
                BaseObject.CheckRowVersionsEqual(rowVersion, tileToAlias.RowVersion);
                // Both versions are always checked here, with no exception for the fixed keys page
                // as in MoveTile.
                BaseObject.CheckRowVersionsEqual(tileKeyPositionToMoveRowVersion, tileKeyPositionToAlias.RowVersion);

                // On the same page the alias gets the source position's index; on any other page
                // it gets -1. This value is passed as the alias's key index.
                short positionInPage = tileKeyPositionToAlias.Page == newPageNumber ? tileKeyPositionToAlias.KeyIndex : (short)-1;

                EnsureValidKeyEntryTypeForKeyAlias(tileToAlias.EntryType);
                EnsureFixedKeyHasOneKeyPosition(tileToAlias, newPageNumber, Resources.CannotAliasTileAsPinnedTile);
                // No source page is passed, so any existing position on the target page rejects
                // the alias.
                EnsureKeyAliasIsNotOnSamePage(newPageNumber, tileToAlias, kTileText);

                // The resolved tile size is stored on the alias, so an unsized source tile gives
                // an alias with the caller's default size.
                KeyEntry keyEntry = _dataAccess.CreateKeyEntry_Alias(tileToAlias, positionInPage, newPageNumber, (short)0, tilePosition, tileSize, 0);

                Domains.FileBuilder.OnKeyEntryMoved(keyEntry, false);
                Update();
                return keyEntry;
            });
        }

        public KeyEntry ResizeTile(int id, string rowVersion, int keyPositionId, string keyPositionRowVersion, KeyTileSize tileSize)
        {
            KeyEntry keyEntry = LoadKeyEntry(id);
            KeyPosition keyPosition = LoadKeyPosition(keyPositionId);

            // A request for the size the tile already has returns null before the row versions are
            // checked. A position with no tile size always goes on to the resize.
            if (keyPosition.HasTileSize)
            {
                if (keyPosition.TileSize.Value.Equals(tileSize))
                {
                    return null;
                }
            }

            BaseObject.CheckRowVersionsEqual(rowVersion, keyEntry.RowVersion);
            BaseObject.CheckRowVersionsEqual(keyPositionRowVersion, keyPosition.RowVersion);
            // The data layer applies the size to this one position and returns the refreshed
            // entry. That entry is what gets notified and returned.
            KeyEntry data = _dataAccess.ResizeTile(keyPosition.Id, tileSize);

            Domains.FileBuilder.OnKeyEntryTileResized(data);
            Update();

            return data;
        }

        public KeyEntry UpdateKeyEntryAlert(int id, short alertNumber, bool alertEnabled, string rowVersion)
        {
            // The loaded entry is used only for the row-version check. It is then replaced by the
            // entry the data layer returns after the update.
            KeyEntry keyEntry = LoadKeyEntry(id);

            BaseObject.CheckRowVersionsEqual(rowVersion, keyEntry.RowVersion);

            keyEntry = _dataAccess.UpdateKeyEntryAlert(id, alertNumber, alertEnabled);
            Domains.FileBuilder.OnKeyEntryAlertUpdated(keyEntry);
            Update();

            return keyEntry;
        }

        public void UpdateKeyEntryAlertFromComms(int id, short alertNumber, bool alertEnabled)
        {
            // Writes the alert directly, with no entity load, no row-version check, no FileBuilder
            // notification and no Update() call.
            _dataAccess.UpdateKeyEntryAlert(id, alertNumber, alertEnabled);
        }

        private void EnsureValidKeyEntryTypeForKeyAlias(KeyEntryType keyEntryType)
        {
            // An allow-list of nine appearance and function types. Any other type, such as
            // SpeedDial or SpeakerChannel, cannot be aliased.
            if (keyEntryType != KeyEntryType.BXLAppearance
                && keyEntryType != KeyEntryType.AAAppearance
                && keyEntryType != KeyEntryType.AvayaAppearance
                && keyEntryType != KeyEntryType.AvayaPWAppearance
                && keyEntryType != KeyEntryType.Function
                && keyEntryType != KeyEntryType.VPWAppearance
                && keyEntryType != KeyEntryType.IntercomAppearance
                && keyEntryType != KeyEntryType.VPWGroupAppearance
                && keyEntryType != KeyEntryType.IntercomGroupAppearance)
            {
                throw new BadLogicException("Invalid key type for key alias operation");
            }
        }

        private static void EnsureValidSourceKeyTypeForKeyMove(KeyEntryType keyEntryType)
        {
            // The source deny-list includes FloatKey, while the destination list below does not. A
            // float key can therefore be displaced by a move but cannot itself be moved.
            if (keyEntryType == KeyEntryType.ExecAssistantGroup || keyEntryType == KeyEntryType.SpeakerChannel
                || keyEntryType == KeyEntryType.PaginatingKey || keyEntryType == KeyEntryType.FloatKey)
            {
                throw new BadLogicException("Invalid key type for key move operation");
            }
        }

        private static void EnsureValidDestinationKeyTypeForKeyMove(KeyEntryType keyEntryType)
        {
            if (keyEntryType == KeyEntryType.ExecAssistantGroup
                || keyEntryType == KeyEntryType.SpeakerChannel
                || keyEntryType == KeyEntryType.PaginatingKey)
            {
                throw new BadLogicException("Invalid key type for key move operation");
            }
        }

        /*
         * Deals with finding a first free position for the key and 
         * moving the replaced keys up one index.
         */
        public void ReIndexKeysForInsert(short keyIndex, int? userId, int? keyPageId, short page, TurretLayoutType layoutType)
        {
            // Runs before any data is read, so an insert onto the fixed keys page fails straight
            // away.
            if (page == KeyEntry.kFixedKeysPage)
                throw new BadLogicException("Trying to insert a key onto the fixed key layout is not allowed");
            KeyOwner owner = new KeyOwner(userId, keyPageId);
            // Lists every key of this owner on this page for the given layout. These entries are
            // both scanned for a gap and shifted in place.
            ReadOnlyCollection<KeyEntry> pagedKeyList = _dataAccess.ListKeyEntriesByPage(owner, page, true, layoutType);
            int firstFreeIndex = GetFirstFreePagedKeyIndex(pagedKeyList, keyIndex);

            foreach (KeyEntry entry in pagedKeyList)
            {
                KeyPosition keyPosition = entry.GetKeyPositionForPageOrFirst(page);
                // Shifts each position in the half-open range from keyIndex up to firstFreeIndex
                // one step up, which frees keyIndex. Example: indices 4, 5 and 6 are taken and 7
                // is free; inserting at 4 moves 4→5, 5→6 and 6→7, and a key at 8 is left alone.
                if (keyPosition.KeyIndex >= keyIndex && keyPosition.KeyIndex < firstFreeIndex)
                {
                    keyPosition.KeyIndex = (short)(keyPosition.KeyIndex + 1);
                }
            }

            // FileBuilder is told about the whole owner rather than single keys, and Update() then
            // persists the changed positions.
            Domains.FileBuilder.OnKeyEntriesReindexed(owner);
            Update();
        }

        private int GetFirstFreePagedKeyIndex(ReadOnlyCollection<KeyEntry> pagedKeyList, int startingIndex)
        {
            // Scans from startingIndex + 1 up to 79 inclusive, so startingIndex itself is never
            // returned. Example: a start of 78 checks only 79, and if 79 is taken the method
            // throws NoFreePositionForInsertException.
            for (int i = startingIndex + 1; i <= 79; i++)
            {
                bool foundIt = false;
                // An index counts as taken when any entry-and-position pair on the page uses it.
                foreach ((KeyEntry , KeyPosition) keyEntry in pagedKeyList.GetKeyEntryListWithKeyPositions())
                {
                    if (keyEntry.Item2.KeyIndex == i)
                    {
                        foundIt = true;
                        break;
                    }
                }
                if (!foundIt)
                {
                    return i;
                }
            }
            throw new NoFreePositionForInsertException();
        }

        public KeyEntry CreateKeyEntryFromComms(KeyLinkType theLinkType, int? theDirectoryId, int? theAppearanceId, short? theAppearanceNo, int? theVoiceServiceId, int? theSubEntry, short theKeyIndex, int theUserId, short theAlertNumber, KeyEntryType theEntryType, KeyLineMode theLineMode, short thePage, bool isReadOnly, short theShortcut, bool isPresenceOn, bool isAlertEnabled, KeyStyle theStyle, short thePagedKeyIdentity, bool immediateTransfer, KeyTilePosition? tilePosition, KeyTileSize? tileSize, short? ariaClickKeyPos)
        {
            // The first switch handles types with dedicated creators. SpeedDial is split further
            // by link type, and SpeedDial with any other link, AvayaPWAppearance and every
            // unlisted type fall through to the link-type switch below.
            switch (theEntryType)
            {
                case KeyEntryType.SpeakerChannel:
                    SpeakerPriority priority = new SpeakerPriority();
                    // Speaker channels ignore the page, paged identity, alert and directory
                    // arguments and are built from fixed defaults.
                    return CreateKeyEntry_SpeakerChannel(theKeyIndex, theUserId, theLineMode, isReadOnly, theStyle, false, false, priority, false, 1, null, tilePosition, tileSize, 1);
                case KeyEntryType.VPWAppearance:
                    // Each case reads .Value on the nullable ids it needs. A null there throws
                    // InvalidOperationException, so callers must supply the ids for that type.
                    return CreateKeyEntry_VPW(theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, theAppearanceId.Value, isAlertEnabled, theAlertNumber, tilePosition, tileSize, 1, ariaClickKeyPos);
                case KeyEntryType.IntercomAppearance:
                    return CreateKeyEntry_IntercomAppearance(theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, isAlertEnabled, theAlertNumber, theAppearanceNo.Value, tilePosition, tileSize, 1, ariaClickKeyPos);
                case KeyEntryType.Function:
                    return CreateKeyEntry_Function(theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, (FunctionKeyType)theShortcut, tilePosition, tileSize, 1);
                case KeyEntryType.SpeedDial:
                    switch (theLinkType)
                    {
                        case KeyLinkType.VoiceService:
                            return CreateKeyEntry_SpeedDialGroupCall(theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, theVoiceServiceId.Value, tilePosition, tileSize, 1, ariaClickKeyPos);
                        case KeyLinkType.PBXApp_PD:
                            return CreateKeyEntry_SpeedDialPersonalDirectory(theUserId, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, theAppearanceId, theDirectoryId.Value, theSubEntry.Value, immediateTransfer, tilePosition, tileSize, 1, ariaClickKeyPos);
                        case KeyLinkType.PBXApp_CD:
                            return CreateKeyEntry_SpeedDialCorporateDirectory(theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, theAppearanceId, theDirectoryId.Value, theSubEntry.Value, immediateTransfer, tilePosition, tileSize, 1, ariaClickKeyPos);
                    }
                    break;
                case KeyEntryType.AvayaPWAppearance:
                    break;
            }
            // Example: a SpeedDial key with a PBXAppearance link reaches
            // CreateKeyEntry_PBXAppearance here. Any link other than PBXAppearance or VoiceService
            // gets a normal key entry.
            switch (theLinkType)
            {
                case KeyLinkType.PBXAppearance:
                    return CreateKeyEntry_PBXAppearance(theEntryType, theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, isAlertEnabled, theAlertNumber, theAppearanceId.Value, theAppearanceNo.Value, tilePosition, tileSize, 1, ariaClickKeyPos);
                case KeyLinkType.VoiceService:
                    return CreateKeyEntry_VoiceServiceAppearance(theEntryType, theUserId, null, thePage, theKeyIndex, thePagedKeyIdentity, theStyle, theLineMode, isReadOnly, isAlertEnabled, theAlertNumber, theVoiceServiceId.Value, tilePosition, tileSize, 1, ariaClickKeyPos);
                default:
                    return CreateKeyEntry_Normal(theKeyIndex, theUserId, null, theAlertNumber, theEntryType, theLineMode, thePage, isReadOnly, theShortcut, isPresenceOn, isAlertEnabled, theStyle, thePagedKeyIdentity, tilePosition, tileSize, 1, ariaClickKeyPos);
            }
        }

        private KeyEntry CreateKeyEntry(KeyLinkType keyLinkType, short keyIndex, int? userId, int? keyPageId, KeyEntryType keyEntryType, short page, short pagedKeyIdentity, out IKeyOwner owner)
        {
            KeyEntry keyEntry;

            // The same settings object supplies both the out owner and the settings applied to the
            // new entry.
            IKeySettings keySettings = GetKeySettings(userId, keyPageId, page, pagedKeyIdentity);
            owner = keySettings.Owner;

            // Set key settings based on user/page/site key/device update keys
            if (keyPageId != null)
            {
                // For key-page keys a temporary entry is created, configured and saved by Update()
                // so that it has an Id. That Id is then passed to CreateKeyEntry_UserKeyPage on
                // the same connection and transaction.
                KeyEntry tempKeyEntry = _dataAccess.CreateKeyEntry_Normal(keyLinkType, keyPageId != null, page);
                WireUpKeyEntryUpdate(tempKeyEntry);
                tempKeyEntry.SetKeySettings(keyIndex, keyEntryType, keySettings);
                Update();
                keyEntry = _dataAccess.CreateKeyEntry_UserKeyPage(Connection, ConnectionHelper.Transaction as SqlTransaction, tempKeyEntry.Id, (int)tempKeyEntry.KeyPageID);
            }
            else
            {
                // The index returned from KeyEntryDeletePaginatedKey replaces the requested
                // keyIndex when the settings are applied. This branch does not call Update(), so
                // persisting the new entry is left to the caller.
                short deletedKeyIndex = KeyEntryDeletePaginatedKey(userId, keyEntryType, page, keyIndex);
                keyEntry = _dataAccess.CreateKeyEntry_Normal(keyLinkType, keyPageId != null, page);
                WireUpKeyEntryUpdate(keyEntry);
                keyEntry.SetKeySettings(deletedKeyIndex, keyEntryType, keySettings);
            }

            return keyEntry;
        }

    }
}
