namespace Velrarix.CMS.BusinessProcess
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.SqlClient;

    using Velrarix.CMS.Business.DataAccess;
    using Velrarix.CMS.Business.Properties;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessModel.Users;
    using Velrarix.CMS.BusinessProcess.Parameters;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;

    public partial class DirectoryKeySetup : BusinessProcessUpdater
    {
        /// <summary>
        /// Creates a key entry, this method associates a key entry and a key position
        /// with the supplied key index and associates the aliasing function to the user
        /// </summary>
        /// <param name="keyIndex">the keyIndex for the position</param>
        /// <param name="userId">the user id</param>
        /// <param name="keyPageId">keyPageID</param>
        /// <param name="alertNumber">the alert number value</param>
        /// <param name="entryType">KeyEntryType value which business area to call</param>
        /// <param name="lineMode">LineMode value</param>
        /// <param name="page">the key page</param>
        /// <param name="isReadOnly">is the key read only</param>
        /// <param name="theShortcut">shortcut value</param>
        /// <param name="isPresenceOn">PresenceOn value</param>
        /// <param name="isAlertEnabled">Alert Enabled value</param>
        /// <param name="style">Style of key</param>
        /// <param name="pagedKeyIdentity">identity for this key</param>
        /// <param name="tilePosition">the tile position for CMS4000</param>
        /// <param name="tileSize">the size of the tile</param>
        /// <param name="subIndex">the position within a composite key, defaults to 0</param>
        /// <param name="ariaClickKeyPosition">the position in ARIA click keys, null if not used</param>
        /// <returns>created key entry</returns>
        /// <exception cref="BadLogicException">Thrown if entry type is speaker channel</exception>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert)]
        public KeyEntry CreateKeyEntry_Normal(
            short keyIndex,
            int? userId,
            int? keyPageId,
            short alertNumber,
            KeyEntryType entryType,
            KeyLineMode lineMode,
            short page,
            bool isReadOnly,
            short theShortcut,
            bool isPresenceOn,
            bool isAlertEnabled,
            KeyStyle style,
            short pagedKeyIdentity,
            KeyTilePosition? tilePosition,
            KeyTileSize? tileSize,
            short subIndex = 0,
            short? ariaClickKeyPosition = null)
        {
            // Checked before the transaction opens, so a speaker channel request throws without
            // any database work.
            EnsureEntryTypeIsNotSpeakerChannel(entryType);

            return WrapFuncInTransaction(() =>
            {
                // Resolved inside the transaction so the calculated identity is read against the
                // same transaction that inserts the key.
                pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);

                // create entry
                KeyPosition keyPosition;
                IKeyOwner keyOwner;
                // The entry is created with no link. Link targets are attached elsewhere, not by
                // this method.
                var keyEntry = CreateKeyEntry(KeyLinkType.NoLink, keyIndex, userId, keyPageId, entryType, page, pagedKeyIdentity, out keyOwner);

                // setup entry
                keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);
                // Wired up before the fields are set, so the changes to the position below are
                // tracked and written by Update.
                WireUpKeyPositionUpdate(keyPosition);
                keyEntry.AlertNumber = alertNumber;
                keyEntry.LineMode = lineMode;
                keyEntry.ReadOnly = isReadOnly;
                keyEntry.Shortcut = theShortcut;
                keyEntry.PresenceMode = isPresenceOn;
                keyEntry.AlertEnabled = isAlertEnabled;
                keyEntry.Style = style;
                // The sub entry is always reset to 0 here, whatever the caller sends.
                keyEntry.SubEntry = 0; // alias's always point to the base record
                keyEntry.LinkType = KeyLinkType.NoLink; // ensure no targets are used
                keyPosition.SetSubIndex(subIndex);
                keyPosition.TilePosition = tilePosition;
                // The ARIA click position is kept only for entry types that support it. For all
                // other types it is cleared to null.
                keyPosition.ARIAClickKeyPosition = KeyEntry.IsARIAClickKeyPositionSupported(entryType) ? ariaClickKeyPosition : null;
                // The tile size is applied through the entry type, so the size stored can depend
                // on the type as well as the requested size.
                keyPosition.SetTileSize(entryType, tileSize);

                // Writes all the tracked entry and position changes before the transaction
                // commits. If it throws, the new entry is not kept.
                Update();

                return keyEntry;
            });
        }

        /// <summary>
        /// Creates a key position linked to an existing key entry, typically
        /// created via key aliasing functionality or the bulk import w/ comma separated values
        /// </summary>
        /// <param name="keyEntryId">the primary id for the key entry this will link to</param>
        /// <param name="keyIndex">position of the key (within page). This will be below zero in the case of fixed/virtual key positions.</param>
        /// <param name="page">Key page number (starting at 1)</param>
        /// <param name="tilePosition">CMS4000 tile position for this secondary key</param>
        /// <param name="tileSize">the size of this secondary tile</param>
        /// <param name="ariaClickKeyPosition">the ARIA click key position, null if not used</param>
        /// <param name="subIndex">the position of this key position within a composite key, defaults to 0</param>
        /// <returns>created key posiiton</returns>
        public KeyPosition CreateKeyEntry_AliasFromComms(
                int keyEntryId,
                short keyIndex,
                short page,
                KeyTilePosition? tilePosition,
                KeyTileSize? tileSize,
                short ariaClickKeyPosition,
                short subIndex = 0)
        {
            return WrapFuncInTransaction(() =>
            {
                // The sub index is resolved before the entry is loaded. Its summary says a value
                // below zero asks the data layer to calculate one for this entry and page.
                subIndex = GetCalculateSubIndex(keyEntryId, page, subIndex);

                // load the entry so we can hookup the settings
                var keyEntry = LoadKeyEntry(keyEntryId);

                // ensure valid key entry type
                EnsureValidKeyEntryTypeForKeyAlias(keyEntry.EntryType);

                // all aliasing is now done via this single command
                var aliasedEntry = _dataAccess.CreateKeyEntry_Alias(keyEntry, keyIndex, page, subIndex, null, null, ariaClickKeyPosition);
                // The alias call returns an entry. The position for the requested page is taken
                // from it, or its first position if it has none on that page.
                var keyPosition = aliasedEntry.GetKeyPositionForPageOrFirst(page);

                // Persists the tracked changes inside the same transaction as the alias insert.
                Update();

                return keyPosition;
            });
        }

        /// <summary>
        /// Returns the calculated page key identity. If the key identity is -1, it calculates it.
        /// </summary>
        /// <param name="userId">id of the user that owns the key</param>
        /// <param name="page">the page of the key</param>
        /// <param name="pagedKeyIdentity">the page key identity</param>
        /// <returns>the calculated page key identity</returns>
        public short GetCalculatePageKeyIdentity(int? userId, int page, int? pagedKeyIdentity)
        {
            return _dataAccess.GetCalculatePageKeyIdentity(this.Connection, this.ConnectionHelper.Transaction as SqlTransaction, userId, page, pagedKeyIdentity);
        }

        /// <summary>
        /// Returns the calculated subindex. If the subindex is less than 0, it calculates it.
        /// </summary>
        /// <param name="keyEntryId">the key entry id of the key position being created</param>
        /// <param name="page">the page the key position is on</param>
        /// <param name="subIndex">the index into a composite key</param>
        /// <returns>the calculated subindex of the composite key</returns>
        public short GetCalculateSubIndex(int keyEntryId, short page, short subIndex)
        {
            return _dataAccess.GetCalculateSubIndex(this.Connection, this.ConnectionHelper.Transaction as SqlTransaction, keyEntryId, page, subIndex);
        }

        /// <summary>
        /// Updates the paged key and surrounding paged keys when one is deleted.
        /// </summary>
        /// <param name="userid">The user id</param>
        /// <param name="keyEntryType">The key entry's type</param>
        /// <param name="page">The page identity for the key entry</param>
        /// <param name="keyIndex">Hardware index of the key</param>
        /// <returns>A new hardware index for the current key</returns>
        public short KeyEntryDeletePaginatedKey(int? userid, KeyEntryType keyEntryType, int page, short keyIndex)
        {
            return _dataAccess.KeyEntryDeletePaginatedKey(this.Connection, this.ConnectionHelper.Transaction as SqlTransaction, userid, keyEntryType, page, keyIndex);
        }

        private static void EnsureEntryTypeIsNotSpeakerChannel(KeyEntryType theEntryType)
        {
            if (theEntryType == KeyEntryType.SpeakerChannel)
            {
                throw new BadLogicException("This operation is not valid for speaker channel key types");
            }
        }

        /// <summary>
        /// Loads a key entry
        /// </summary>
        /// <param name="keyEntryId">id of key entry to load</param>
        /// <returns>key entry loaded</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public KeyEntry LoadKeyEntry(int keyEntryId)
        {
            // An id of 0 is treated as "no entry" and returns null without a query. Callers must
            // handle null.
            if (keyEntryId != 0)
            {
                var ke = this._dataAccess.LoadKeyEntry(keyEntryId);
                WireUpKeyEntryUpdate(ke);
                return ke;
            }
            return null;
        }

        /// <summary>
        /// Gets an existing key position directly for setting attributes on a key
        /// </summary>
        /// <param name="keyPositionId">position id to load</param>
        /// <returns>complete key position</returns>
        public KeyPosition LoadKeyPosition(int keyPositionId)
        {
            // A position id of 0 returns null without a query.
            if (keyPositionId != 0)
            {
                var kp = _dataAccess.LoadKeyPosition(keyPositionId);
                WireUpKeyPositionUpdate(kp);
                return kp;
            }
            return null;
        }

        /// <summary>
        /// Gets a sub key position (used for responding to key position update requests like ICD 74 for LED brightness</returns>
        /// </summary>
        /// <param name="keyPositionId">id of key position to load</param>
        /// <returns>sub key position</returns>
        public KeyPosition GetKeyPosition(int keyPositionId)
        {
            // Unlike LoadKeyPosition, the result is not wired up, so changes made to it are not
            // tracked for Update.
            return _dataAccess.GetKeyPosition(keyPositionId);
        }

        /// <summary>
        /// Loads a key entry via a key position
        /// </summary>
        /// <param name="userId">the user the entry is loaded for</param>
        /// <param name="keyPageId">keyPage the entry is loaded for</param>
        /// <param name="keyLayoutId">keyLayoutId the entry is loaded for</param>
        /// <param name="keyIndex">the index of the key position</param>
        /// <param name="page">the page the key position is on</param>
        /// <returns>key entry for keyindex and page</returns>
        public KeyEntry LoadKeyEntryByPosition(int? userId, int? keyPageId, int? keyLayoutId, short keyIndex, short page)
        {
            IKeyOwner keyOwner = new KeyOwner(userId, keyPageId, keyLayoutId);
            var ke = _dataAccess.LoadKeyEntryByPosition(keyOwner, keyIndex, page);
            WireUpKeyEntryUpdate(ke);
            return ke;
        }

        /// <summary>
        /// Loads a key entry via a tile position (for tile based devices like the CMS4000)
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <param name="keyPageId">keyPage</param>
        /// <param name="keyLayoutId">key layout id</param>
        /// <param name="tilePosition">The tile position to load for</param>
        /// <param name="page">the page that is being requested</param>
        /// <returns>the key entry created for the tile position</returns>
        public KeyEntry LoadKeyEntryByTilePosition(int? userId, int? keyPageId, int? keyLayoutId, KeyTilePosition tilePosition, short page)
        {
            IKeyOwner keyOwner = new KeyOwner(userId, keyPageId, keyLayoutId);
            var ke = _dataAccess.LoadKeyEntryByTilePosition(keyOwner, tilePosition.X, tilePosition.Y, page);
            WireUpKeyEntryUpdate(ke);
            return ke;
        }

        /// <summary>
        /// Loads a key entry via a key paged key identity, used while paging the enduser sends
        /// a paged key identity rather than a page and keyindex to kick off a load, which helps
        /// the client keep track of the keys easier
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <param name="pagedkeyIdentity">the paged kay identity of the key</param>
        /// <returns>the key entry</returns>
        public KeyEntry LoadKeyEntryByPagedKeyIdentity(int userId, short pagedkeyIdentity)
        {
            var ke = _dataAccess.LoadKeyEntryByPagedKeyIdentity(userId, pagedkeyIdentity);
            WireUpKeyEntryUpdate(ke);
            return ke;
        }

        /// <summary>
        /// Lists key entries for the given page
        /// </summary>
        /// <param name="userId">user id to list keys for</param>
        /// <param name="keyPageId">keyPageId to list keys for</param>
        /// <param name="keyLayoutId">keyLayoutId to list keys for</param>
        /// <param name="page">only key entries on this page</param>
        /// <returns>list of key entries with primary key associations only</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesByPage(int? userId, int? keyPageId, int? keyLayoutId, short page)
        {
            IKeyOwner keyOwner = new KeyOwner(userId, keyPageId, keyLayoutId);
            var entries = _dataAccess.ListKeyEntriesByPage(keyOwner, page, false, TurretLayoutType.KeyLayout);
            foreach (KeyEntry keyEntry in entries)
            {
                WireUpKeyEntryUpdate(keyEntry);
            }

            return entries;
        }

        /// <summary>
        /// Lists key entries that fall inside the start and end key index range.
        /// This is primarily used to get fixed keys but can be used on normal keys.
        /// </summary>
        /// <param name="userId">User id to list keys for</param>
        /// <param name="keyLayoutId">Active key layout the user is using</param>
        /// <param name="startIndex">The start key index (inclusive)</param>
        /// <param name="endIndex">The end key index (inclusive)</param>
        /// <param name="allowVirtualKeyIndexes">True to allow virtual key indexes</param>
        /// <returns>List of key entries in the range provided</returns>
        public ReadOnlyCollection<KeyEntry> ListFixedKeyEntriesByRange(int? userId, int? keyLayoutId, short startIndex, short endIndex, bool allowVirtualKeyIndexes = false)
        {
            EnsureValidFixedKeyIndexes(startIndex, endIndex, allowVirtualKeyIndexes);

            // Fixed keys are stored on page 1000 rather than on a real page number.
            const short fixedPage = 1000;

            // Passing no key page id lists fixed keys by user and layout only.
            var entries = ListKeyEntriesByPage(userId, null, keyLayoutId, fixedPage);
            var fixedEntries = new List<KeyEntry>();
            foreach (KeyEntry entry in entries)
            {
                var kp = entry.GetKeyPositionForPageOrFirst(fixedPage);
                // The range is inclusive at both ends. Each entry is tested by its position on
                // page 1000, or by its first position if it has none there.
                if (kp.KeyIndex >= startIndex && kp.KeyIndex <= endIndex)
                {
                    fixedEntries.Add(entry);
                }
            }
            
            return fixedEntries.AsReadOnly();
        }

        /// <summary>
        /// Lists all pinned tile key entries for the given user
        /// </summary>
        /// <param name="userId">user id to list keys for</param>
        /// <returns>list of key entries with primary key associations only</returns>
        public ReadOnlyCollection<KeyEntry> ListPinnedTiles(int userId)
        {
            // Pinned tiles are stored on page 1000, the same page number fixed keys use.
            const short fixedTilArbitraryPageNumber = 1000;
            return ListPagedTiles(userId, fixedTilArbitraryPageNumber);
        }

        /// <summary>
        /// Lists all hidden tile key entries for the given user
        /// </summary>
        /// <param name="userId">user id to list keys for</param>
        /// <returns>list of key entries with primary key associations only</returns>
        public ReadOnlyCollection<KeyEntry> ListHiddenTiles(int userId)
        {
            // A null page lists every tile entry of the user, not only the entries with no page.
            return ListPagedTiles(userId, null);
        }

        /// <summary>
        /// Lists key entries for a specified page if provided. Otherwise lists all key entries for a user (if page is not provided).
        /// </summary>
        /// <param name="userId">user id to list keys for</param>
        /// <param name="page">query entries for this page only; if null, returns ALL entries</param>
        /// <returns>list of key entries with primary key associations only</returns>
        public ReadOnlyCollection<KeyEntry> ListPagedTiles(int? userId, short? page)
        {
            IKeyOwner keyOwner = new KeyOwner(userId, null, null);
            var entries = _dataAccess.ListKeyEntriesByPage(keyOwner, page, false, TurretLayoutType.TileLayout);
            foreach (KeyEntry keyEntry in entries)
            {
                WireUpKeyEntryUpdate(keyEntry);
            }

            return entries;
        }

        /// <summary>
        /// List tile key entries that match virtual key indexes
        /// </summary>
        /// <param name="userId">the user id favorites are being listed for</param>
        /// <returns>the readonly collection of key entries</returns>
        public ReadOnlyCollection<KeyEntry> ListVirtualTiles(int userId)
        {
            ReadOnlyCollection<KeyEntry> entries = _dataAccess.ListVirtualTiles(userId);
            foreach (KeyEntry keyEntry in entries)
            {
                WireUpKeyEntryUpdate(keyEntry);
            }

            return entries;
        }

        /// <summary>
        /// Lists the key entries for a pbx appearance id
        /// </summary>
        /// <param name="appearanceId">appearance id for the pbx appearance</param>
        /// <returns>list of key entries</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesForPBXApp(int appearanceId)
        {
            var entries = _dataAccess.ListKeyEntriesByPBXAppId(appearanceId);
            foreach (KeyEntry keyEntry in entries)
            {
                WireUpKeyEntryUpdate(keyEntry);
            }

            return entries;
        }

        /// <summary>
        /// List the key entries for a pbx appearance for the specified user
        /// </summary>
        /// <param name="appearanceId">the pbx appearance id</param>
        /// <param name="userId">the user id of the user who's keys we are retrieving</param>
        /// <returns>list of key entries for a pbx appearance for a given user</returns>
        public ReadOnlyCollection<KeyEntry> ListKeyEntriesForPBXAppUser(int appearanceId, int userId)
        {
            var entries = _dataAccess.ListKeyEntriesForPBXAppUser(appearanceId, userId);
            foreach (KeyEntry keyEntry in entries)
            {
                WireUpKeyEntryUpdate(keyEntry);
            }

            return entries;
        }

        /// <summary>
        /// Loads the sub object associated with this key entry type
        /// This call will throw an invalid cast exception if you do not pass the right
        /// generic type for the key entry type.
        /// </summary>
        /// <typeparam name="T">the type to load, this must match the type of the key entry</typeparam>
        /// <param name="keyEntry">the key entry we are loading, this method calls via reflection on the name of the command</param>
        /// <returns>the fully loaded sub object of the object</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public T LoadRefForKeyEntry<T>(KeyEntry keyEntry) where T : KeyEntry
        {
            // The cast throws InvalidCastException if T does not match the type built for the
            // entry's EntryType and LinkType.
            return (T)this.LoadRefForKeyEntry(keyEntry);
        }

        /// <summary>
        /// Loads the sub object associated with this key entry type
        /// </summary>
        /// <param name="theKeyEntry">the key entry we are loading, this method calls via reflection on the name of the command</param>
        /// <returns>the fully loaded sub object of the object</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Select)]
        public KeyEntry LoadRefForKeyEntry(KeyEntry theKeyEntry)
        {
            // Entry types handled here return their own subclass. Any other type falls through to
            // the link type switch below.
            switch (theKeyEntry.EntryType)
            {
                case KeyEntryType.SpeakerChannel:
                    // Get data about the speaker that's assigned, if any
                    SpeakerKey speakerkey = _dataAccess.LoadSpeakerKey(theKeyEntry.Id);
                    return new SpeakerChannelKeyEntry(theKeyEntry, speakerkey);
                case KeyEntryType.PageShortcut:
                    string pageName = Page.GetDefaultPageName(theKeyEntry.Shortcut);
                    // Only user keys read the stored page name. Other keys keep the default name
                    // for the shortcut.
                    if (theKeyEntry.IsUserKey)
                    {
                        pageName = LoadPage(theKeyEntry.UserID.Value, theKeyEntry.Shortcut).PageName;
                    }
                    return new PageShortcutKeyEntry(theKeyEntry, pageName);
                case KeyEntryType.SoftGroupTalk:
                    // build soft group talk
                    var usingGangedButtons = false;
                    // Ganging follows the owning user's preferences. Keys that are not user keys
                    // always get false.
                    if (theKeyEntry.IsUserKey)
                    {
                        var user = Domains.User.LoadUser(theKeyEntry.UserID.Value);
                        usingGangedButtons = Domains.UserPolicies.LoadPreferences(user.PreferencesId).GroupButtonGangingEnabled;
                    }
                    return new SoftGroupTalkKeyEntry(theKeyEntry, usingGangedButtons);
                case KeyEntryType.VPWAppearance:
                    var pbxAppKeyEntryLink = LoadPBXAppKeyEntry_Link(theKeyEntry.Id);
                    var pbxAppearance = Domains.SipPbx.LoadPBXAppearance(pbxAppKeyEntryLink.PBXAppearanceID);
                    return new VpwKeyEntry(theKeyEntry, pbxAppKeyEntryLink, pbxAppearance.ShortLabel);
                case KeyEntryType.IntercomAppearance:
                    var intercomNumber = string.Empty;
                    // Non-user intercom keys get an empty dial number.
                    if (theKeyEntry.IsUserKey)
                    {
                        var intercomUser = Domains.User.LoadUser(theKeyEntry.UserID.Value);
                        intercomNumber = intercomUser.DialNumber;
                    }
                    return new IntercomAppearanceKeyEntry(theKeyEntry, intercomNumber);
                case KeyEntryType.Function:
                    return new FunctionKeyEntry(theKeyEntry);
                case KeyEntryType.SpeedDial:
                    switch (theKeyEntry.LinkType)
                    {
                        case KeyLinkType.VoiceService:
                            var spdl_vsLink = LoadVoiceServiceKeyEntry_Link(theKeyEntry.Id);
                            var voiceService = Domains.VoiceService.LoadVoiceService(spdl_vsLink.VoiceServiceID);
                            return new SpeedDialGroupCallKeyEntry(theKeyEntry, spdl_vsLink, voiceService);
                        case KeyLinkType.PBXApp_PD:
                            // Passing true lets the appearance link be missing: the appearance
                            // stays null, but the directory link is still loaded.
                            var spdl_appLink = this._dataAccess.LoadPBXAppKeyEntry_Link(theKeyEntry.Id, true);
                            Velrarix.CMS.BusinessModel.PBXAppearance appearance = null;
                            if (spdl_appLink != null)
                            {
                                appearance = Domains.SipPbx.LoadPBXAppearance(spdl_appLink.PBXAppearanceID);
                            }
                            var pdLink = this._dataAccess.LoadPDKeyEntry_Link(theKeyEntry.Id);
                            var directoryEntry = this.LoadPersonalDirectoryEntry(pdLink.PersonalDirectoryID);
                            return new SpeedDialPersonalDirectoryKeyEntry(theKeyEntry, spdl_appLink, appearance, pdLink, directoryEntry);
                        case KeyLinkType.PBXApp_CD:
                            var spdl_app_cd_link = this._dataAccess.LoadPBXAppKeyEntry_Link(theKeyEntry.Id, true);
                            Velrarix.CMS.BusinessModel.PBXAppearance spdl_pba = null;
                            if (spdl_app_cd_link != null)
                            {
                                spdl_pba = Domains.SipPbx.LoadPBXAppearance(spdl_app_cd_link.PBXAppearanceID);
                            }
                            var cdLink = this._dataAccess.LoadCDKeyEntry_Link(theKeyEntry.Id);
                            var cdEntry = this.LoadCorporateDirectoryEntry(cdLink.CorporateDirectoryID);
                            return new SpeedDialCorporateDirectoryKeyEntry(theKeyEntry, spdl_app_cd_link, spdl_pba, cdLink, cdEntry);
                    }
                    // A speed dial with any other link type is resolved by the generic link switch
                    // below.
                    break;
            }

            switch (theKeyEntry.LinkType)
            {
                case KeyLinkType.VoiceService:
                    var vsLink = LoadVoiceServiceKeyEntry_Link(theKeyEntry.Id);
                    var vsService = Domains.VoiceService.LoadVoiceService(vsLink.VoiceServiceID);
                    return new VoiceServiceAppearanceKeyEntry(theKeyEntry, vsLink, vsService);
                case KeyLinkType.PBXAppearance:
                    var pbxAppearanceKeyEntryLink = LoadPBXAppKeyEntry_Link(theKeyEntry.Id);
                    var pbxAppearance = Domains.SipPbx.LoadPBXAppearance(pbxAppearanceKeyEntryLink.PBXAppearanceID);
                    return new PBXAppearanceKeyEntry(theKeyEntry, pbxAppearanceKeyEntryLink, pbxAppearance);
            }

            // Entries with no matching type or link come back as the original object, not a
            // subclass.
            return theKeyEntry;
        }

        /// <summary>
        /// Loads ref's for a list of key entries
        /// </summary>
        /// <param name="theKeyEntryList">key entry list with primary data</param>
        /// <returns>key entries fully loaded with their associations</returns>
        public ReadOnlyCollection<KeyEntry> ListRefForKeyEntries(ReadOnlyCollection<KeyEntry> theKeyEntryList)
        {
            // The result holds new objects. The input collection is not changed.
            var keyEntryList = new List<KeyEntry>();
            foreach (KeyEntry keyEntry in theKeyEntryList)
            {
                keyEntryList.Add(LoadRefForKeyEntry(keyEntry));
            }

            return keyEntryList.AsReadOnly();
        }

        /// <summary>
        /// List corporate directory link for a key entry
        /// </summary>
        /// <param name="theKeyEntryId">the key entry id to load</param>
        /// <returns>the corporate directory link</returns>
        public CDKeyEntry_Link LoadCDKeyEntry_Link(int theKeyEntryId)
        {
            var kel = this._dataAccess.LoadCDKeyEntry_Link(theKeyEntryId);
            WireUpKeyLinkEntryUpdate(kel);
            return kel;
        }

        /// <summary>
        /// List personal directory links for a key entry
        /// </summary>
        /// <param name="theKeyEntryId">the key entry id to load</param>
        /// <returns>the personal directory link</returns>
        public PDKeyEntry_Link LoadPDKeyEntry_Link(int theKeyEntryId)
        {
            var kel = this._dataAccess.LoadPDKeyEntry_Link(theKeyEntryId);
            WireUpKeyLinkEntryUpdate(kel);
            return kel;
        }

        /// <summary>
        /// List pbx appearance link for a key entry
        /// </summary>
        /// <param name="theKeyEntryId">the pbx appearance id to load</param>
        /// <returns>the pbx appearance id</returns>
        public PBXAppKeyEntry_Link LoadPBXAppKeyEntry_Link(int theKeyEntryId)
        {
            var kel = this._dataAccess.LoadPBXAppKeyEntry_Link(theKeyEntryId, false);
            WireUpKeyLinkEntryUpdate(kel);
            return kel;
        }

        /// <summary>
        /// List voice services link for a key entry
        /// </summary>
        /// <param name="theKeyEntryId">the voice service id to load</param>
        /// <returns>the voice service id</returns>
        public VoiceServiceKeyEntry_Link LoadVoiceServiceKeyEntry_Link(int theKeyEntryId)
        {
            var kel = this._dataAccess.LoadVoiceServiceKeyEntry_Link(theKeyEntryId);
            WireUpKeyLinkEntryUpdate(kel);
            return kel;
        }

        /// <summary>
        /// Update Key Entry Data
        /// Note: The 2nd part of the editable function is in the handle Directory job this function triggers.
        /// Note: Do not confuse this with the key settings routine, this method is intended to update the core key entry object
        /// </summary>
        /// <param name="theId">primary key for this key entry</param>
        /// <param name="theKERowVersion">the key entry row version</param>
        /// <param name="theDirectoryId">the id of the directory, if key entry type is corporate or Personal directory</param>
        /// <param name="theDirRowVersion">the row version of the directory</param>
        /// <param name="theDefaultAppearance">the default appearcne</param>
        /// <param name="theAppearanceId">the id of the appearance</param>
        /// <param name="theAppearanceNo">the appearanceNo of the appearance</param>
        /// <param name="theAppRowVersion">the appearcnace row version</param>
        /// <param name="theVoiceServiceId">the voice service id</param>
        /// <param name="theVSRowVersion">the vs row version</param>
        /// <param name="theKeyIndex">the key index</param>
        /// <param name="theAlertNumber">the alert number</param>
        /// <param name="theEntryType">the key entry type</param>
        /// <param name="theLineMode">the line mode</param>
        /// <param name="thePage">the page</param>
        /// <param name="isReadOnly">is it read only?</param>
        /// <param name="theSubEntry">the sub entry value</param>
        /// <param name="theShortcut">the shortcut</param>
        /// <param name="isPresenceOn">is the presence on</param>
        /// <param name="isAlertEnabled">is alert enabled</param>
        /// <param name="theStyle">the style</param>
        /// <param name="immediateTransfer">the immediate transfer</param>
        /// <param name="tileSize">the size of this tile</param>
        /// <returns>key entry being updated</returns>
        [DataObjectMethodAttribute(DataObjectMethodType.Update)]
        public KeyEntry UpdateKeyEntry(
            int theId,
            string theKERowVersion,
            int? theDirectoryId,
            string theDirRowVersion,
            bool? theDefaultAppearance,
            int? theAppearanceId,
            short? theAppearanceNo,
            string theAppRowVersion,
            int? theVoiceServiceId,
            string theVSRowVersion,
            short theKeyIndex,
            short theAlertNumber,
            KeyEntryType theEntryType,
            KeyLineMode theLineMode,
            short thePage,
            bool isReadOnly,
            int theSubEntry,
            short theShortcut,
            bool isPresenceOn,
            bool isAlertEnabled,
            KeyStyle theStyle,
            bool immediateTransfer,
            KeyTileSize? tileSize)
        {
            // A row version mismatch throws ConcurrencyException, so an edit based on stale data
            // is rejected rather than overwriting newer changes.
            RowVersionCheckerDelegate rowVersionChecker = (string rowVersion1, string rowVersion2) =>
            { if (rowVersion1 != rowVersion2) { throw new ConcurrencyException(); } };

            // This runs from inside UpdateKeyEntrySettings for the loaded key, not at this point.
            KeyPositionUpdateDelegate keyPositionUpdate = key =>
            {
                // lazy load the key entry
                KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(thePage);
                // The position is wired up so the page, index and tile size changes below are
                // tracked for saving.
                WireUpKeyEntryUpdate(keyPosition);

                // load the old settings for this key (read: fixed out of range)
                var keySettings = GetKeySettings(key.UserID, key.KeyPageID, thePage, key.PagedKeyIdentity);

                // set the key setting
                key.UpdateKeySettings(theKeyIndex, thePage, theEntryType, keySettings);

                // Update fixed keys
                if (theKeyIndex == -1)
                {
                    keyPosition.Page = thePage;
                    keyPosition.KeyIndex = theKeyIndex;
                }
                
                keyPosition.SetTileSize(theEntryType, tileSize);
            };

            return UpdateKeyEntrySettings(
                theId,
                theKERowVersion,
                theDirectoryId,
                theDirRowVersion,
                theAppearanceId,
                theAppearanceNo,
                theAppRowVersion,
                theVoiceServiceId,
                theVSRowVersion,
                keyPositionUpdate,
                theAlertNumber,
                theEntryType,
                theLineMode,
                isReadOnly,
                theSubEntry,
                theShortcut,
                isPresenceOn,
                isAlertEnabled,
                theStyle,
                rowVersionChecker,
                immediateTransfer);
        }

        public void SwapPagedKeysFromComms(int userId, SwapKeyParams key1Params, SwapKeyParams key2Params)
        {
            // The swap is done entirely by the data layer in a single call, with no transaction
            // opened here.
            _dataAccess.SwapKeys(userId, key1Params, key2Params);
        }

        public void UpdateKeyPositionsFromComms(int keyEntryId, List<KeyPositionParams> keyPositionParams, bool supportsKeyAlias)
        {
            // The entry is loaded outside the transaction and is not wired up for updates. Changes
            // to it are saved only through the calls made inside the transaction.
            var keyEntry = _dataAccess.LoadKeyEntry(keyEntryId);
            WrapFuncInTransaction(() =>
            {
                // Materialised with ToList before the existing positions are updated, so the set
                // of positions to create is judged against the entry as it was loaded, not as it
                // is after the updates below.
                var keyPositionsToCreate = GetKeyPositionsToCreate(keyPositionParams, keyEntry).ToList();

                UpdateExistingKeyPositionsFromComms(keyPositionParams, keyEntry, supportsKeyAlias);

                // When key aliasing is not supported, requested sub indexes that have no existing
                // position are dropped without being created or reported.
                if (supportsKeyAlias)
                {
                    // Keys not on CAP require that new key positions map to an existing key entry.
                    CreateNewKeyPositionFromComms(keyPositionsToCreate, keyEntry);
                }

                this.Update();

                return keyEntry;
            });
        }

        private void CreateNewKeyPositionFromComms(IEnumerable<KeyPositionParams> keyPositionsToCreate, KeyEntry keyEntry)
        {
            foreach (var parameters in keyPositionsToCreate)
            {
                // Each new position must pass both checks before it is aliased. A failure throws
                // partway through the loop, and positions created earlier in it stay in the same
                // transaction.
                EnsureKeyAliasIsNotOnSamePage(parameters.PageNumber, keyEntry, kKeyText);
                EnsureFixedKeyHasOneKeyPosition(keyEntry, parameters.PageNumber, Resources.CannotAssignAsFixedKey);

                // No tile position or tile size is passed, so these positions are created without
                // tile placement.
                CreateKeyEntry_AliasFromComms(keyEntry.Id, parameters.KeyIndex, parameters.PageNumber, null, null, parameters.ARIAClickKeyPosition, parameters.SubIndex);
            }
        }

        private static IQueryable<KeyPositionParams> GetKeyPositionsToCreate(List<KeyPositionParams> keyPositionParams, KeyEntry keyEntry)
        {
            // Picks the params whose SubIndex no existing position of the entry already has.
            // Example: params with sub indexes 0, 1, 2 and existing positions 0 and 1 give only
            // the params for 2. Except removes duplicates, so if two params share a new sub index
            // the join still returns both.
            return (from index in keyPositionParams.Select(a => a.SubIndex).AsQueryable().Except(keyEntry.KeyPositions.Select(b => b.SubIndex))
                    join parameters in keyPositionParams
                        on index equals parameters.SubIndex
                    select parameters);
        }
    }
}
