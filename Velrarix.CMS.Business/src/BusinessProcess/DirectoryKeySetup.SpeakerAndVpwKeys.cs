/*
 * Creates, updates and deletes directory key entries for speaker channel, VPW and intercom
 * appearance keys, and applies key settings and positions sent by comms. Update paths share one
 * sequence: load the entry through _dataAccess, check row versions, wire the entry to
 * Domains.FileBuilder, assign properties, run a position delegate, then call Update() to persist.
 * Callers choose their behaviour by passing delegates: comms callers pass a no-op row version
 * checker and empty row version strings, while UI callers pass a checker that throws
 * ConcurrencyException. Delete methods notify FileBuilder while RequestBuilderEnabled is set,
 * before the data access delete, and the NoUpdate variants leave calling Update() to the caller.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
    public partial class DirectoryKeySetup : BusinessProcessUpdater
    {
        /// <summary>
        /// Applies page, index, tile and ARIA click settings from comms to the entry's existing key
        /// positions. Parameters that match no stored position are skipped without error. New
        /// positions are never created here.
        /// </summary>
        private void UpdateExistingKeyPositionsFromComms(List<KeyPositionParams> keyPositionParams, KeyEntry keyEntry, bool supportKeyAlias)
        {
            foreach (var position in keyPositionParams)
            {
                KeyPosition keyPosition;

                // With alias support, each parameter is matched to a position by SubIndex, and
                // null list elements are skipped by the ?. operator. Without it, every parameter
                // resolves to the same legacy position, chosen by the sub index stored for this
                // user and entry.
                if (supportKeyAlias)
                {
                    keyPosition = keyEntry.KeyPositions.FirstOrDefault(k => k?.SubIndex == position.SubIndex);
                }
                else
                {
                    keyPosition = GetLegacyPagedKeyPosition(keyEntry);
                }

                if (keyPosition != null)
                {

                    // The alias check runs only when the key moves to a different index or page.
                    // Resending the current placement skips it, but the fixed-key check below
                    // still runs.
                    if(keyPosition.KeyIndex != position.KeyIndex || keyPosition.Page != position.PageNumber)
                    {
                        EnsureKeyAliasIsNotOnSamePage(position.PageNumber, keyEntry, kKeyText, keyPosition.Page);
                    }
                    EnsureFixedKeyHasOneKeyPosition(keyEntry, position.PageNumber, Resources.CannotAssignAsFixedKey);
                    //code here to update the keyposition for key
                    if (!Velrarix.CMS.Business.DataAccess.DirectoryKeySetup.IsUserKeyOnUserKeyPage(keyEntry.UserID, position.PageNumber))
                    {
                        // Key settings are refreshed only when the target page is not a user key
                        // page. The lookup uses position.PageNumber, but UpdateKeySettings is
                        // given the position's current stored Page.
                        var keySettings = GetKeySettings(keyEntry.UserID, keyEntry.KeyPageID, position.PageNumber, keyEntry.PagedKeyIdentity);

                        keyEntry.UpdateKeySettings(position.KeyIndex, keyPosition.Page, keyEntry.EntryType, keySettings);
                    }

                    // The tile position and size change only when the stored position already has
                    // a tile position and comms sent one. Otherwise both stay as they are.
                    if (keyPosition.HasTilePosition)
                    {
                        if (position.TilePosition.HasValue) // this means that the comms have sent us a tiletype position. So they support it. check if we support it
                        {

                            keyPosition.TilePosition = position.TilePosition;
                            keyPosition.SetTileSize(keyEntry.EntryType, position.TileSize);
                        }
                    }

                    // Copied without any condition, so a null from comms clears a stored ARIA
                    // click position.
                    keyPosition.ARIAClickKeyPosition = position.ARIAClickKeyPosition;
                }

            }
        }


        #region KeyList objects       

        /// <summary>
        /// Entry point for key updates from comms. The entry is loaded once, only to read its
        /// stored LinkType. Each branch hands off to a type-specific updater that loads the entry
        /// again. Every branch gets empty row version strings and a checker that ignores them, so
        /// concurrency is not checked on this path. Nullable arguments read with .Value must be set
        /// for the branch taken, or an InvalidOperationException is thrown. For example, a
        /// VPWAppearance needs theAppearanceId.
        /// </summary>
        public KeyEntry UpdateKeyEntryFromComms(int theId, int? theDirectoryId, int? theAppearanceId, short? theAppearanceNo, int? theVoiceServiceId, short theAlertNumber, KeyEntryType theEntryType, KeyLineMode theLineMode, bool isReadOnly, int theSubEntry, short theShortcut, bool isPresenceOn, bool isAlertEnabled, KeyStyle theStyle, bool immediateTransfer, short? ariaClickKeyPosition)
        {
            var keyEntry = _dataAccess.LoadKeyEntry(theId);
            var rowVersionEmptyValue = string.Empty;

            RowVersionCheckerDelegate rowVersionChecker = (theRowVersion1, theRowVersion2) => { };
            MoveKeyDelegate keyMover = key => { };
            // Only the position on the fixed keys page gets the ARIA click value, and only for
            // entry types that support it. Paged positions are left alone, and nothing happens if
            // the entry has no fixed-page position.
            KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
            {
                var key1 = key.GetKeyPositionForPage(KeyEntry.kFixedKeysPage);
                if (key1 != null)
                {
                    if (KeyEntry.IsARIAClickKeyPositionSupported(key.EntryType))
                        key1.ARIAClickKeyPosition = ariaClickKeyPosition;
                }
            };

            switch (theEntryType)
            {
                case KeyEntryType.VPWAppearance:
                    return UpdateKeyEntrySettings_VPW(theId, rowVersionChecker, rowVersionEmptyValue, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, theAppearanceId.Value, isAlertEnabled, theAlertNumber, keyPositionUpdateDelegate);
                case KeyEntryType.IntercomAppearance:
                    return UpdateKeyEntrySettings_IntercomAppearance(theId, rowVersionChecker, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, isAlertEnabled, theAlertNumber, theAppearanceNo.Value, keyPositionUpdateDelegate);
                case KeyEntryType.Function:
                    // For function keys the short shortcut value is read as a FunctionKeyType.
                    return UpdateKeyEntrySettings_Function(theId, rowVersionChecker, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, (FunctionKeyType)theShortcut, keyPositionUpdateDelegate);
                case KeyEntryType.SpeedDial:
                    // The speed dial target is chosen by the link type already stored on the
                    // entry, not by an argument. For example, a stored PBXApp_PD link goes to the
                    // personal directory updater, which uses theDirectoryId.Value. Any other link
                    // type throws BadLogicException.
                    switch (keyEntry.LinkType)
                    {
                        case KeyLinkType.VoiceService:
                            return UpdateKeyEntrySettings_SpeedDialGroupCall(theId, rowVersionChecker, rowVersionEmptyValue, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, theVoiceServiceId.Value, keyPositionUpdateDelegate);
                        case KeyLinkType.PBXApp_PD:
                            return UpdateKeyEntrySettings_SpeedDialPersonalDirectory(theId, rowVersionChecker, rowVersionEmptyValue, rowVersionEmptyValue, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, theAppearanceId, theDirectoryId.Value, theSubEntry, immediateTransfer, keyPositionUpdateDelegate);
                        case KeyLinkType.PBXApp_CD:
                            return UpdateKeyEntrySettings_SpeedDialCorporateDirectory(theId, rowVersionChecker, rowVersionEmptyValue, rowVersionEmptyValue, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, theAppearanceId, theDirectoryId.Value, theSubEntry, immediateTransfer, keyPositionUpdateDelegate);
                        default:
                            throw new BadLogicException("Invalid link type for speed dial key");
                    }
                default:
                    // Entry types not handled above are also routed by stored link type. Any link
                    // type other than voice service or PBX appearance falls through to the generic
                    // updater.
                    switch (keyEntry.LinkType)
                    {
                        case KeyLinkType.VoiceService:
                            return UpdateKeyEntrySettings_VoiceServiceAppearance(theId, theEntryType, rowVersionChecker, rowVersionEmptyValue, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, isAlertEnabled, theAlertNumber, theVoiceServiceId.Value, keyPositionUpdateDelegate);
                        case KeyLinkType.PBXAppearance:
                            return UpdateKeyEntrySettings_PBXAppearance(theId, theEntryType, rowVersionChecker, rowVersionEmptyValue, rowVersionEmptyValue, keyMover, theStyle, theLineMode, isReadOnly, isAlertEnabled, theAlertNumber, theAppearanceId.Value, theAppearanceNo.Value, keyPositionUpdateDelegate);
                        default:
                            return UpdateKeyEntrySettings(theId, rowVersionEmptyValue, theDirectoryId, rowVersionEmptyValue, theAppearanceId, theAppearanceNo, rowVersionEmptyValue, theVoiceServiceId, rowVersionEmptyValue, keyPositionUpdateDelegate, theAlertNumber, theEntryType, theLineMode, isReadOnly, theSubEntry, theShortcut, isPresenceOn, isAlertEnabled, theStyle, rowVersionChecker, immediateTransfer);
                    }
            }
        }

        /// <summary>
        /// Generic update for entries without a type-specific updater. The row version check runs
        /// before any change. The wire-up call comes before the property assignments, and the
        /// position delegate runs last, just before Update() persists the result.
        /// </summary>
        private KeyEntry UpdateKeyEntrySettings(int theId, string theKERowVersion, int? theDirectoryId, string theDirRowVersion, int? theAppearanceId, short? theAppearanceNo, string theAppRowVersion, int? theVoiceServiceId, string theVSRowVersion, KeyPositionUpdateDelegate keyPositionUpdateDelegate, short theAlertNumber, KeyEntryType theEntryType, KeyLineMode theLineMode, bool isReadOnly, int theSubEntry, short theShortcut, bool isPresenceOn, bool isAlertEnabled, KeyStyle theStyle, RowVersionCheckerDelegate rowVersionChecker, bool immediateTransfer)
        {
            var kEntry = _dataAccess.LoadKeyEntry(theId);
            rowVersionChecker(kEntry.RowVersion, theKERowVersion);
            WireUpKeyEntryUpdate(kEntry);
            kEntry.AlertNumber = theAlertNumber;
            kEntry.LineMode = theLineMode;
            kEntry.ReadOnly = isReadOnly;
            kEntry.PresenceMode = isPresenceOn;
            kEntry.AlertEnabled = isAlertEnabled;
            kEntry.Style = theStyle;

            kEntry.Shortcut = theShortcut;

            keyPositionUpdateDelegate(kEntry);

            Update();
            return kEntry;
        }


        public void DeleteKeyEntry(int theId)
        {
            DeleteKeyEntryNoUpdate(theId);

            Update();
        }

        /// <summary>
        /// Deletes a policy key inside a transaction, in the way actionType selects. Any other
        /// action type deletes nothing, but Update() still runs. The lambda returns null only
        /// because WrapFuncInTransaction&lt;KeyEntry&gt; needs a result.
        /// </summary>
        public void DeleteKeyEntry(int keyEntryId, KeyPagePolicyActionType actionType)
        {
            WrapFuncInTransaction<KeyEntry>(() =>
           {
               switch (actionType)
               {
                   case KeyPagePolicyActionType.DeletePolicyKeys:
                       DeleteKeyEntryNoUpdate(keyEntryId);
                       break;
                   case KeyPagePolicyActionType.DeletePolicyKeysKeepAliases:
                       DeleteKeyEntryKeepAliases(keyEntryId);
                       break;
               }

               Update();

               return null;
           });
        }


        /// <summary>
        /// Notifies FileBuilder, then deletes, without persisting pending changes. Callers must
        /// call Update() themselves. canRemoveAllKeyPositions is passed straight to the data access
        /// delete.
        /// </summary>
        internal void DeleteKeyEntryNoUpdate(int theId, bool canRemoveAllKeyPositions = false)
        {
            if (RequestBuilderEnabled)
            {
                Domains.FileBuilder.OnKeyEntryDeleted(theId);
            }

            _dataAccess.DeleteKeyEntry(theId, canRemoveAllKeyPositions);

        }

        internal void DeleteKeyEntryKeepAliases(int keyEntryId)
        {
            if (RequestBuilderEnabled)
            {
                Domains.FileBuilder.OnKeyEntryDeleted(keyEntryId);
            }

            // Runs on the current connection and transaction. The as cast gives null if the
            // current transaction is not a SqlTransaction.
            _dataAccess.DeleteKeyEntryKeepAliases(Connection, ConnectionHelper.Transaction as SqlTransaction, keyEntryId);
        }

        public void DeleteKeyPosition(int keyEntryId, int keyPositionId)
        {
            DeleteKeyPositionNoUpdate(keyEntryId, keyPositionId);

            Update();
        }

        /// <summary>
        /// FileBuilder is told the whole entry was deleted, even though only one of its positions
        /// is removed.
        /// </summary>
        internal void DeleteKeyPositionNoUpdate(int keyEntryId, int keyPositionId)
        {
            if (RequestBuilderEnabled)
            {
                Domains.FileBuilder.OnKeyEntryDeleted(keyEntryId);
            }

            _dataAccess.DeleteKeyPosition(keyEntryId, keyPositionId);
        }

        public int GetPagedKeyEntryCount(int userId, KeyEntryType keyEntryType, short startPageNumber, short endPageNumber)
        {
            return _dataAccess.GetPagedKeyEntryCount(userId, keyEntryType, startPageNumber, endPageNumber);
        }

        /// <summary>
        /// Both indexes must lie in the inclusive range 0 to the maximum, where the virtual maximum
        /// applies only when allowVirtualKeyIndexes is true. The end index must not be below the
        /// start index, so equal indexes pass. For example, start 5 and end 3 pass the first two
        /// checks and then fail the third.
        /// </summary>
        private static void EnsureValidFixedKeyIndexes(short startIndex, short endIndex, bool allowVirtualKeyIndexes = false)
        {
            var maxKeyIndex = allowVirtualKeyIndexes ? KeyEntry.kMaxVirtualFixedKeyIndex : KeyEntry.kMaxPhysicalFixedKeyIndex;
            if (startIndex < 0 || startIndex > maxKeyIndex)
            {
                throw new BadLogicException("Start index out of range.");
            }

            if (endIndex < 0 || endIndex > maxKeyIndex)
            {
                throw new BadLogicException("End index out of range.");
            }

            if (endIndex < startIndex)
            {
                throw new BadLogicException("End index less than start index.");
            }
        }

        /// <summary>
        /// Shared by update delegates to apply position changes. Read-only is written to the entry
        /// only when this position is on the fixed keys page, and for other pages the readOnly
        /// argument is ignored. The tile size is always applied, whatever the key index.
        /// </summary>
        private void SetKeyPositionSettings(KeyEntry keyEntry, KeyPosition keyPosition, short keyIndex, short page, KeyTileSize? tileSize, bool readOnly)
        {
            // Read only at the key level is overwritten by paging read only
            if (keyPosition.Page == KeyEntry.kFixedKeysPage)
            {
                keyEntry.ReadOnly = readOnly;
            }

            // Page and index are changed only when keyIndex is not -1; a value of -1 leaves the
            // stored position as it is.
            if (keyIndex != -1)
            {
                keyPosition.Page = page;
                keyPosition.KeyIndex = keyIndex;
            }

            keyPosition.SetTileSize(keyEntry.EntryType, tileSize);
        }
        #endregion KeyList objects

        #region Paged key support
        /// <summary>
        /// Finds the single position used by non-alias paged keys. The sub index is read from the
        /// database for this user and entry, then matched against the loaded positions. Returns
        /// null if none matches.
        /// </summary>
        public KeyPosition GetLegacyPagedKeyPosition(KeyEntry keyEntry)
        {
            var subIndex = _dataAccess.GetLegacyPagedKeySubIndex(keyEntry.UserID, keyEntry.Id);
            return keyEntry.KeyPositions.FirstOrDefault(kp => kp.SubIndex == subIndex);
        }
        #endregion Paged key support

        #region Speaker channel keys
        /// <summary>
        /// The linked appearance is validated before the transaction opens, so an invalid link
        /// stops the call before any entry is created. The entry is always created with no link on
        /// the fixed keys page, with a paged key identity of 0, and its owner output is discarded.
        /// A SpeakerKey record is then created for the new entry id. Its priority and associated
        /// key are set for the given speakerPage only.
        /// </summary>
        public KeyEntry CreateKeyEntry_SpeakerChannel(short keyIndex, int userId, KeyLineMode lineMode, bool readOnly, KeyStyle style, bool latchingEnabled, bool autoAnswer, SpeakerPriority priority, bool enableSpeakerPaging, int speakerPage, int? linkedAppearanceId, KeyTilePosition? tilePosition, KeyTileSize? tileSize, short subIndex = 0)
        {
            _dataAccess.EnsureValidLinkedAppearance(keyIndex, userId, enableSpeakerPaging, speakerPage, linkedAppearanceId);
            return WrapFuncInTransaction(() =>
            {
                KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.NoLink, keyIndex, userId, null, KeyEntryType.SpeakerChannel, KeyEntry.kFixedKeysPage,
                    0, out _);
                // Falls back to the first position if none is on the fixed keys page.
                KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(KeyEntry.kFixedKeysPage);

                Domains.FileBuilder.WireUpKeyEntryUpdate(keyEntry);
                keyEntry.AlertNumber = 0;
                keyEntry.LineMode = lineMode;
                keyEntry.ReadOnly = readOnly;
                keyEntry.Shortcut = 0;
                keyEntry.PresenceMode = false; // Turning off the veritical presence indicator here because it was required
                keyEntry.AlertEnabled = false; // Turning off the flashing alert indicator here because it was required
                keyEntry.Style = style;
                keyEntry.LinkType = KeyLinkType.NoLink;
                keyPosition.SetSubIndex(subIndex);
                keyPosition.TilePosition = tilePosition;
                keyPosition.SetTileSize(KeyEntryType.SpeakerChannel, tileSize);

                SpeakerKey speakerKey = _dataAccess.CreateSpeakerKey(keyEntry.Id);
                speakerKey.LatchingEnabled = latchingEnabled;
                speakerKey.AutoAnswer = autoAnswer;
                speakerKey.AllowPaging = enableSpeakerPaging;
                speakerKey.SetSpeakerPriority(speakerPage, priority);
                speakerKey.SetAssociatedKey(speakerPage, linkedAppearanceId);

                // FileBuilder is notified per user after the speaker key is set up, and before
                // Update() persists it.
                Domains.FileBuilder.OnSpeakerKeyUpdate(userId);

                Update();

                return keyEntry;
            });
        }

        /// <summary>
        /// The checks run in a fixed order, before any wire-up or change: user-configurable,
        /// speaker channel type, row versions, then linked appearance. The position is taken from
        /// the first load, before LoadRefForKeyEntry replaces keyEntry. A keyIndex of -1 keeps the
        /// stored index.
        /// </summary>
        public KeyEntry UpdateKeyEntry_SpeakerChannel(int keyEntryId, string keyEntyRowVersion, string[] speakerKeyRowVersions, KeyLineMode lineMode, bool readOnly, KeyStyle style, bool latchingEnabled, bool autoAnswer, SpeakerPriority priority, bool enableSpeakerPaging, int speakerPage, int? linkedAppearanceId, short keyIndex)
        {
            KeyEntry keyEntry = _dataAccess.LoadKeyEntry(keyEntryId);
            KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(KeyEntry.kFixedKeysPage);
            keyEntry = LoadRefForKeyEntry(keyEntry);

            if (!keyEntry.IsUserConfigurableKey)
            {
                throw new BadLogicException("Cannot update non-user configurable speaker channel keys");
            }

            // The pattern match both checks the type and binds speakerChannelKey for the
            // speaker-specific properties below.
            if (!(keyEntry is SpeakerChannelKeyEntry speakerChannelKey))
            {
                throw new BadLogicException("Attempting to update non-speaker channel key in speaker channel update");
            }

            CheckSpeakerChannelRowVersions(speakerChannelKey, keyEntyRowVersion, speakerKeyRowVersions);

            // Validation uses the currently stored key index, because the new keyIndex is written
            // only further down. UserID.Value throws if the entry has no user.
            _dataAccess.EnsureValidLinkedAppearance(keyPosition.KeyIndex, speakerChannelKey.UserID.Value, enableSpeakerPaging, speakerPage, linkedAppearanceId);

            // The entry, its speaker key and its position are all wired up before any property is
            // assigned.
            WireUpKeyEntryUpdate(keyEntry);
            WireUpSpeakerKeyEvents(speakerChannelKey);
            WireUpKeyEntryUpdate(keyPosition);

            keyEntry.LineMode = lineMode;
            keyEntry.ReadOnly = readOnly;
            keyEntry.Style = style;

            // A key index of -1 is ignored; other values are written back as the key index.
            if(keyIndex != -1)
            {
                keyPosition.KeyIndex = keyIndex;
            }

            speakerChannelKey.SpeakerKey.LatchingEnabled = latchingEnabled;
            speakerChannelKey.SpeakerKey.AutoAnswer = autoAnswer;
            speakerChannelKey.SpeakerKey.AllowPaging = enableSpeakerPaging;
            speakerChannelKey.SpeakerKey.SetSpeakerPriority(speakerPage, priority);
            speakerChannelKey.SpeakerKey.SetAssociatedKey(speakerPage, linkedAppearanceId);

            Update();

            return keyEntry;
        }

        internal bool IsKeyUsedOnSpeakerChannel(int keyEntryId)
        {
            return _dataAccess.IsKeyUsedOnSpeakerChannel(keyEntryId);
        }

        public ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailablePBXAppearances(int keyIndex, int userId,
            bool allowPaging, int speakerPage)
        {
            return _dataAccess.ListAvailablePBXAppearances(keyIndex, userId, allowPaging, speakerPage);
        }

        public ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailableVoiceServiceAppearances(int keyIndex, int userId,
            bool allowPaging, int speakerPage)
        {
            return _dataAccess.ListAvailableVoiceServiceAppearances(keyIndex, userId, allowPaging, speakerPage);
        }

        public ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailableVPWs(int keyIndex, int userId, bool allowPaging, int speakerPage)
        {
            return _dataAccess.ListAvailableVPWs(keyIndex, userId, allowPaging, speakerPage);
        }

        public ReadOnlyCollection<SpeakerKeyLinkedAppearance> ListAvailableIntercomAppearances(int keyIndex, int userId, bool allowPaging, int speakerPage)
        {
            return _dataAccess.ListAvailableIntercomAppearances(keyIndex, userId, allowPaging, speakerPage);
        }

        public int CalculateLinkedAppearance(int keyIndex, int userId, bool allowPaging, int speakerPage, int appearanceReference, int appearanceEntry, int appearanceNumber)
        {
            return _dataAccess.CalculateLinkedAppearance(keyIndex, userId, allowPaging, speakerPage, appearanceReference, appearanceEntry, appearanceNumber);
        }

        /// <summary>
        /// The array length is checked first and throws BadLogicException rather than
        /// ConcurrencyException. Next the entry row version is compared, then each speaker key row
        /// version in order. For example, client ["a","b"] against stored ["a","c"] passes the
        /// length and entry checks, then throws at index 1.
        /// </summary>
        private static void CheckSpeakerChannelRowVersions(SpeakerChannelKeyEntry theSpeakerChannelKey, string theKeyEntryRowVersion, string[] theSpeakerKeyRowVersions)
        {
            if(theSpeakerKeyRowVersions.Length != theSpeakerChannelKey.SpeakerKey.RowVersions.Length)
            {
                throw new BadLogicException("SpeakerKey row versions are not the same length");
            }

            if (theSpeakerChannelKey.RowVersion != theKeyEntryRowVersion)
            {
                throw new ConcurrencyException();
            }

            for (int i = 0; i < theSpeakerKeyRowVersions.Length; i++)
            {
                if (theSpeakerKeyRowVersions[i] != theSpeakerChannelKey.SpeakerKey.RowVersions[i])
                {
                    throw new ConcurrencyException();
                }
            }
        }

        private void WireUpSpeakerKeyEvents(SpeakerChannelKeyEntry keyEntry)
        {
            Domains.FileBuilder.WireUpSpeakerKeyUpdate(keyEntry);
        }

        public void UpdateSpeakerGroups(int keyEntryId, IEnumerable<int> groupNumbers)
        {
            _dataAccess.UpdateSpeakerGroups(keyEntryId, groupNumbers);
        }

        #endregion speaker channel keys

        #region key vpws

        /// <summary>
        /// Creates a VPW key on a fixed or paged page. GetCalculatePageKeyIdentity derives the
        /// paged key identity from user, page and the given identity. Read-only is stored only for
        /// the fixed keys page. The VPW check runs after the entry exists, because it needs the new
        /// entry's Id and the owner returned by CreateKeyEntry. Only then is the link record
        /// created and pointed at pbxAppearanceId.
        /// </summary>
        public KeyEntry CreateKeyEntry_VPW(int? userId, int? keyPageId, short page, short keyIndex, short pagedKeyIdentity, KeyStyle style, KeyLineMode lineMode, bool readOnly, int pbxAppearanceId, bool alertEnabled, short alertNumber, KeyTilePosition? tilePosition, KeyTileSize? tileSize, short subIndex = 0, short? ariaClickKeyPosition = null)
        {
            return WrapFuncInTransaction(() =>
            {
                var calculatedPagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);

                KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.NoLink, keyIndex, userId, keyPageId, KeyEntryType.VPWAppearance, page,
                    calculatedPagedKeyIdentity, out IKeyOwner keyOwner);
                KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);

                Domains.FileBuilder.WireUpKeyEntryUpdate(keyEntry);
                keyEntry.Style = style;
                keyEntry.LineMode = lineMode;
                keyEntry.AlertEnabled = alertEnabled;
                keyEntry.AlertNumber = alertNumber;

                if (page == KeyEntry.kFixedKeysPage)
                {
                    keyEntry.ReadOnly = readOnly;
                }

                keyPosition.SetSubIndex(subIndex);
                keyPosition.TilePosition = tilePosition;
                keyPosition.ARIAClickKeyPosition = ariaClickKeyPosition;
                keyPosition.SetTileSize(KeyEntryType.VPWAppearance, tileSize);
                _keyHelperDataAccess.EnsureValidVpwKey(keyOwner, keyEntry.Id, pbxAppearanceId);

                PBXAppKeyEntry_Link link = _dataAccess.CreatePBXAppKeyEntry_Link(keyEntry.Id);
                link.PBXAppearanceID = pbxAppearanceId;

                Update();

                return keyEntry;
            });
        }

        /// <summary>
        /// UI update for a VPW key. The row version checker throws ConcurrencyException on any
        /// mismatch. The key mover does nothing. The read-only value reaches the entry only through
        /// SetKeyPositionSettings, so it is applied only when the chosen position is on the fixed
        /// keys page.
        /// </summary>
        public KeyEntry UpdateKeyEntry_VPW(int keyEntryId, string keyEntryRowVersion, string pbxAppearanceLinkRowVersion, KeyStyle style, KeyLineMode lineMode, bool readOnly, int pbxAppearanceId, bool alertEnabled, short alertNumber, short keyIndex, short page, KeyTileSize? tileSize)
        {
            RowVersionCheckerDelegate rowVersionChecker = (theRowVersion1, theRowVersion2) =>
            {
                if (theRowVersion1 != theRowVersion2)
                {
                    throw new ConcurrencyException();
                }
            };

            KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
            {
                // Uses the position on the requested page, or the first position if there is none,
                // and wires it up before SetKeyPositionSettings changes it.
                var key1 = key.GetKeyPositionForPageOrFirst(page);
                WireUpKeyEntryUpdate(key1);
                SetKeyPositionSettings(key, key1, keyIndex, page, tileSize,readOnly);

            };
            MoveKeyDelegate keyMover = key =>
            {                
            };
            return UpdateKeyEntrySettings_VPW(keyEntryId, rowVersionChecker, keyEntryRowVersion, pbxAppearanceLinkRowVersion,
                keyMover, style, lineMode, readOnly, pbxAppearanceId, alertEnabled, alertNumber,
                keyPositionUpdateDelegate);
        }

        /// <summary>
        /// Shared by the comms and UI VPW paths. LoadRefForKeyEntry is called so that the result
        /// can be a VpwKeyEntry, and other types throw. Both the entry row version and the PBX
        /// appearance link row version go through the caller's checker. The new appearance id is
        /// validated against the entry's owner after the position delegate runs, and it is assigned
        /// only if validation returns. Update() runs last.
        /// </summary>
        private KeyEntry UpdateKeyEntrySettings_VPW(int keyEntryId, RowVersionCheckerDelegate rowVersionChecker,
            string keyEntryRowVersion, string pbxAppearanceLinkRowVersion, MoveKeyDelegate keyMover, KeyStyle style, KeyLineMode lineMode, bool readOnly, int pbxAppearanceId, bool alertEnabled, short alertNumber, KeyPositionUpdateDelegate keyPositionUpdateDelegate)
        {
            var keyEntry = _dataAccess.LoadKeyEntry(keyEntryId);
            keyEntry = LoadRefForKeyEntry(keyEntry);

            if (!(keyEntry is VpwKeyEntry vpwKeyEntry))
            {
                throw new BadLogicException("Attempting to update non-vpw key in vpw update");
            }

            rowVersionChecker(keyEntryRowVersion, vpwKeyEntry.RowVersion);
            rowVersionChecker(pbxAppearanceLinkRowVersion, vpwKeyEntry.PbxAppearanceLinkRowVersion);



            Domains.FileBuilder.WireUpKeyEntryUpdate(vpwKeyEntry);
            // Called after wire-up and before the property assignments. Both current callers pass
            // a delegate that does nothing.
            keyMover(vpwKeyEntry);
            vpwKeyEntry.Style = style;
            vpwKeyEntry.LineMode = lineMode;
            vpwKeyEntry.AlertEnabled = alertEnabled;
            vpwKeyEntry.AlertNumber = alertNumber;

            keyPositionUpdateDelegate(vpwKeyEntry);


            _keyHelperDataAccess.EnsureValidVpwKey(vpwKeyEntry.Owner, vpwKeyEntry.Id, pbxAppearanceId);
            vpwKeyEntry.PbxAppearanceId = pbxAppearanceId;

            Update();

            return vpwKeyEntry;
        }

        /// <summary>
        /// The owner is built from whichever of user id or key page id is given, and keyEntryId is
        /// passed on with it to the VPW list query.
        /// </summary>
        public IEnumerable<IDatabaseRecord> ListAvailableVpwKeys(int? userId, int? keyPageId, int? keyEntryId)
        {
            IKeyOwner owner = new KeyOwner(userId, keyPageId);
            return _keyHelperDataAccess.ListAvailableVpws(owner, keyEntryId);
        }

        #endregion key vpws

        #region key intercom appearances

        /// <summary>
        /// Follows the same creation sequence as CreateKeyEntry_VPW. Read-only is stored only for
        /// the fixed keys page. The appearance number is validated with a null key entry id, and
        /// stored on the entry only after validation returns, all before Update() inside the
        /// transaction wrapper.
        /// </summary>
        public KeyEntry CreateKeyEntry_IntercomAppearance(int? userId, int? keyPageId, short page, short keyIndex, short pagedKeyIdentity, KeyStyle style, KeyLineMode lineMode, bool readOnly, bool alertEnabled, short alertNumber, int appearanceNumber, KeyTilePosition? tilePosition, KeyTileSize? tileSize, short subIndex = 0, short? ariaClickKeyPosition = null)
        {
            return WrapFuncInTransaction(() =>
            {
                var calculatedPagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);
                KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.NoLink, keyIndex, userId, keyPageId, KeyEntryType.IntercomAppearance, page,
                    calculatedPagedKeyIdentity, out IKeyOwner keyOwner);
                KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);

                Domains.FileBuilder.WireUpKeyEntryUpdate(keyEntry);
                keyEntry.Style = style;
                keyEntry.LineMode = lineMode;
                keyEntry.AlertEnabled = alertEnabled;
                keyEntry.AlertNumber = alertNumber;

                if (page == KeyEntry.kFixedKeysPage)
                {
                    keyEntry.ReadOnly = readOnly;
                }

                keyPosition.SetSubIndex(subIndex);
                keyPosition.TilePosition = tilePosition;
                keyPosition.ARIAClickKeyPosition = ariaClickKeyPosition;

                keyPosition.SetTileSize(KeyEntryType.IntercomAppearance, tileSize);
                _keyHelperDataAccess.EnsureValidIntercomAppearanceAppearanceKey(keyOwner, null, appearanceNumber);
                keyEntry.IntercomAppearanceNumber = appearanceNumber;
                
                Update();

                return keyEntry;
            });
        }
        #endregion key intercom appearances
    }
}
