/*
 * Creates and updates voice service and PBX appearance keys, manages a user's key pages, speaker
 * pages and alerts, and validates directory sub entry addresses for DirectoryKeySetup. The create
 * methods first check that the requested entry type matches the loaded voice service or PBX
 * appearance. They then build the key, set up its position, write its link record and call Update.
 * The update methods load the key, compare row versions and apply settings through delegates for
 * moving the key and changing its position. Page and speaker page loads prefer policy-supplied
 * data and fall back to the user's own records, which are wired for updates; edits to policy pages
 * are refused. Persistence goes through _dataAccess and _keyHelperDataAccess, and AddToTransaction
 * enlists both in the same transaction.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Common;
using System.Text.RegularExpressions;
using System;

namespace Velrarix.CMS.BusinessProcess
{
    
    public partial class DirectoryKeySetup : BusinessProcessUpdater
    {
        #region Voice Service Appearance Methods
        /// <summary>
        /// Creates a voice service appearance key for a user or key page. The mode/type check runs
        /// first, outside the wrapped delegate, so a mismatch throws before any key is created.
        /// Inside the delegate the key entry is created and its position configured. The owner is
        /// then checked against the chosen voice service, the link row is written and Update is
        /// called. subIndex defaults to 0 and ariaClickKeyPosition to null when callers omit them.
        /// </summary>
        public KeyEntry CreateKeyEntry_VoiceServiceAppearance(KeyEntryType entryType,
                                                      int? userId,
                                                      int? keyPageId,
                                                      short page,
                                                      short keyIndex,
                                                      short pagedKeyIdentity,
                                                      KeyStyle style,
                                                      KeyLineMode lineMode,
                                                      bool readOnly,
                                                      bool alertEnabled,
                                                      short alertNumber,
                                                      int voiceServiceId,
                                                      KeyTilePosition? tilePosition,
                                                      KeyTileSize? tileSize,
                                                      short subIndex = 0,
                                                      short? ariaClickKeyPosition = null)
        {
            EnsureValidVoiceServiceAppearance(entryType, voiceServiceId);
            return WrapFuncInTransaction(() =>
                {
                    // The caller's pagedKeyIdentity is replaced by the value
                    // GetCalculatePageKeyIdentity returns for this user and page, and that value
                    // is what CreateKeyEntry receives.
                    pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);
                    // CreateKeyEntry also hands back the owner through this out variable; the
                    // owner is needed later for the voice service appearance check.
                    IKeyOwner keyOwner;
                    var newKey = CreateKeyEntry(KeyLinkType.VoiceService, keyIndex, userId, keyPageId, entryType,
                        page, pagedKeyIdentity, out keyOwner);

                    // Sub index, tile position, ARIA click position and tile size go on this
                    // position object. Style, line mode, read-only and alert settings go on the
                    // key itself.
                    var position = newKey.GetKeyPositionForPageOrFirst(page);

                    Domains.FileBuilder.WireUpKeyEntryUpdate(newKey);
                    newKey.Style = style;
                    newKey.LineMode = lineMode;
                    // Read-only is applied only when the key is on the fixed keys page; on any
                    // other page the readOnly argument has no effect here.
                    if (page == KeyEntry.kFixedKeysPage) newKey.ReadOnly = readOnly;
                    position.SetSubIndex(subIndex);
                    position.TilePosition = tilePosition;
                    position.ARIAClickKeyPosition = ariaClickKeyPosition;
                    position.SetTileSize(entryType, tileSize);
                    newKey.AlertEnabled = alertEnabled;
                    newKey.AlertNumber = alertNumber;

                    // The owner is validated against the voice service with null as the key id,
                    // because the key is new; the update path passes the entry's own id instead.
                    _keyHelperDataAccess.EnsureValidVoiceServiceAppearanceKey(keyOwner, null, voiceServiceId);

                    // The link row uses the new key's id, so it has to follow CreateKeyEntry;
                    // Update is called after the settings and the link are in place.
                    _dataAccess.CreateVoiceServiceKeyEntry_Link(newKey.Id, voiceServiceId);
                    Update();

                    return newKey;
                });
        }

        /// <summary>
        /// Updates an existing voice service appearance key by building three delegates and passing
        /// them to the private settings method. The row version checker throws ConcurrencyException
        /// on any mismatch. The mover leaves the entry as loaded. The position updater rewrites the
        /// position for the given page.
        /// </summary>
        public KeyEntry UpdateKeyEntry_VoiceServiceAppearance(int keyEntryId,
                                                      KeyEntryType entryType,
                                                      string keyEntryRowVersion,
                                                      string voiceServiceLinkRowVersion,
                                                      KeyStyle style,
                                                      KeyLineMode lineMode,
                                                      bool readOnly,
                                                      bool alertEnabled,
                                                      short alertNumber,
                                                      int voiceServiceId,
                                                      short keyIndex,
                                                      short page,
                                                      KeyTileSize? tileSize)
        {
            var rowVersionChecker = new RowVersionCheckerDelegate((rowVersion1, rowVersion2) =>
                {
                    if (rowVersion1 != rowVersion2)
                        throw new ConcurrencyException();
                });

            // Because the mover does nothing, placement changes come only from the key index and
            // page applied by the position updater.
            var mover = new MoveKeyDelegate(key => { });

            // Runs inside the settings method after style and line mode are set. It wires the
            // position for updates and applies the entry type to that position, then key index,
            // page, tile size and read-only through SetKeyPositionSettings.
            var updater = new KeyPositionUpdateDelegate(key =>
                {
                    var position = key.GetKeyPositionForPageOrFirst(page);
                    WireUpKeyEntryUpdate(position);
                    key.SetEntryTypeForPosition(entryType, position);
                    SetKeyPositionSettings(key, position, keyIndex, page, tileSize, readOnly);
                });

            return UpdateKeyEntrySettings_VoiceServiceAppearance(keyEntryId, entryType, rowVersionChecker, keyEntryRowVersion,
                voiceServiceLinkRowVersion, mover, style, lineMode, readOnly, alertEnabled, alertNumber, voiceServiceId, updater);
        }

        /// <summary>
        /// Loads the entry, resolves its references and requires it to be a
        /// VoiceServiceAppearanceKeyEntry, otherwise it throws BadLogicException. Both the key
        /// entry row version and the voice service link row version are compared before anything
        /// changes, so a stale caller gets ConcurrencyException with the entry untouched. After
        /// that the type/mode match is checked, settings and position are applied, the owner is
        /// validated and the new voice service id is assigned before Update.
        /// </summary>
        private KeyEntry UpdateKeyEntrySettings_VoiceServiceAppearance(int keyEntryId,
                                                      KeyEntryType entryType,
                                                      RowVersionCheckerDelegate rowVersionChecker,
                                                      string keyEntryRowVersion,
                                                      string voiceServiceLinkRowVersion,
                                                      MoveKeyDelegate keyMover,
                                                      KeyStyle style,
                                                      KeyLineMode lineMode,
                                                      bool readOnly,
                                                      bool alertEnabled,
                                                      short alertNumber,
                                                      int voiceServiceId,
                                                      KeyPositionUpdateDelegate keyPositionUpdateDelegate)
        {
            KeyEntry entry = _dataAccess.LoadKeyEntry(keyEntryId);
            // The cast below is done on the value LoadRefForKeyEntry returns, not on the raw
            // loaded entry.
            entry = LoadRefForKeyEntry(entry);
            VoiceServiceAppearanceKeyEntry key = entry as VoiceServiceAppearanceKeyEntry;

            if (key == null) throw new BadLogicException("Attempting to update wrong key type in voice service appearance update");

            rowVersionChecker.Invoke(keyEntryRowVersion, entry.RowVersion);
            rowVersionChecker.Invoke(voiceServiceLinkRowVersion, key.VoiceServiceLinkRowVersion);

            Domains.FileBuilder.WireUpKeyEntryUpdate(entry);

            // Validation uses the new entryType and voiceServiceId, so a key can be pointed at
            // another voice service only if that service's mode matches the requested type.
            EnsureValidVoiceServiceAppearance(entryType, voiceServiceId);

            keyMover.Invoke(entry);

            entry.Style = style;
            entry.LineMode = lineMode;
            // The position updater runs after style and line mode are set and before the alert
            // fields.
            keyPositionUpdateDelegate.Invoke(entry);
            entry.AlertEnabled = alertEnabled;
            entry.AlertNumber = alertNumber;

            // entry.Id is passed here, where the create path passes null.
            _keyHelperDataAccess.EnsureValidVoiceServiceAppearanceKey(entry.Owner, entry.Id, voiceServiceId);

            // The voice service id is assigned only after the owner check passes, so a rejected id
            // throws before the key is re-pointed.
            key.VoiceServiceId = voiceServiceId;
            Update();

            return key;
        }

        /// <summary>
        /// Loads the voice service and accepts only these pairings: Hoot or AudioFeed mode with
        /// HootAppearance, ARD with ARDAppearance, and MRD with MRDAppearance. Any other mode, or a
        /// type that doesn't match the mode, falls out of the switch to the BadLogicException. For
        /// example, an AudioFeed service with ARDAppearance breaks out of its case and throws.
        /// </summary>
        private void EnsureValidVoiceServiceAppearance(KeyEntryType entryType, int voiceServiceId)
        {
            BusinessModel.VoiceService v = Domains.VoiceService.LoadVoiceService(voiceServiceId);
            switch (v.Mode)
            {
                case eVoiceServiceMode.Hoot:
                case eVoiceServiceMode.AudioFeed:
                    if (entryType == KeyEntryType.HootAppearance) return;
                    break;
                case eVoiceServiceMode.ARD:
                    if (entryType == KeyEntryType.ARDAppearance) return;
                    break;
                case eVoiceServiceMode.MRD:
                    if (entryType == KeyEntryType.MRDAppearance) return;
                    break;
            }
            throw new BadLogicException("Type mismatch in EnsureValidVoiceServiceAppearance");
        }
        #endregion

        #region PBX Appearance Methods
        /// <summary>
        /// Follows the same flow as the voice service create, for PBX appearances. The type check
        /// against the loaded appearance runs before the wrapped delegate. The owner check also
        /// takes appearanceNumber, so the appearance id and number are validated together for this
        /// owner.
        /// </summary>
        public KeyEntry CreateKeyEntry_PBXAppearance(KeyEntryType entryType,
                                                      int? userId,
                                                      int? keyPageId,
                                                      short page,
                                                      short keyIndex,
                                                      short pagedKeyIdentity,
                                                      KeyStyle style,
                                                      KeyLineMode lineMode,
                                                      bool readOnly,
                                                      bool alertEnabled,
                                                      short alertNumber,
                                                      int appearanceId,
                                                      short appearanceNumber,
                                                      KeyTilePosition? tilePosition,
                                                      KeyTileSize? tileSize,
                                                      short subIndex = 0,
                                                      short? ariaClickKeyPosition = null)
        {
            EnsureValidPBXAppearance(entryType, appearanceId);
            return WrapFuncInTransaction(() =>
                {
                    pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);
                    IKeyOwner keyOwner;
                    var newKey = CreateKeyEntry(KeyLinkType.PBXAppearance, keyIndex, userId, keyPageId, entryType,
                        page, pagedKeyIdentity, out keyOwner);

                    var position = newKey.GetKeyPositionForPageOrFirst(page);

                    Domains.FileBuilder.WireUpKeyEntryUpdate(newKey);
                    newKey.Style = style;
                    newKey.LineMode = lineMode;
                    // As in the voice service create, readOnly is applied only on the fixed keys
                    // page.
                    if (page == KeyEntry.kFixedKeysPage) newKey.ReadOnly = readOnly;
                    newKey.AlertEnabled = alertEnabled;
                    newKey.AlertNumber = alertNumber;
                    position.SetSubIndex(subIndex);
                    position.TilePosition = tilePosition;
                    position.ARIAClickKeyPosition = ariaClickKeyPosition;
                    position.SetTileSize(entryType, tileSize);

                    // null is passed as the key id because the key does not exist yet; the update
                    // path passes the entry's id.
                    _keyHelperDataAccess.EnsureValidAppearanceKey(keyOwner, null, appearanceId, appearanceNumber);

                    // CreatePBXAppKeyEntry_Link returns the link object for the new key id. Its
                    // appearance id and number are set afterwards, so they have to be assigned
                    // before the Update call below.
                    var appKey = _dataAccess.CreatePBXAppKeyEntry_Link(newKey.Id);
                    appKey.PBXAppearanceID = appearanceId;
                    appKey.AppearanceNo = appearanceNumber;
                    Update();

                    return newKey;
                });
        }

        /// <summary>
        /// Builds the same three delegates as the voice service update: a strict row version check,
        /// a mover that leaves the entry in place, and a position updater for the page. It hands
        /// them to the PBX settings method along with the appearance id and number.
        /// </summary>
        public KeyEntry UpdateKeyEntry_PBXAppearance(int keyEntryId,
                                                      KeyEntryType entryType,
                                                      string keyEntryRowVersion,
                                                      string appearanceLinkRowVersion,
                                                      KeyStyle style,
                                                      KeyLineMode lineMode,
                                                      bool readOnly,
                                                      bool alertEnabled,
                                                      short alertNumber,
                                                      int appearanceId,
                                                      short appearanceNumber,
                                                      short keyIndex,
                                                      short page,
                                                      KeyTileSize? tileSize)
        {
            var rowVersionChecker = new RowVersionCheckerDelegate((rowVersion1, rowVersion2) =>
                {
                    if (rowVersion1 != rowVersion2)
                        throw new ConcurrencyException();
                });

            var mover = new MoveKeyDelegate(key => { });

            var updater = new KeyPositionUpdateDelegate(key =>
                {
                    var position = key.GetKeyPositionForPageOrFirst(page);
                    WireUpKeyEntryUpdate(position);
                    key.SetEntryTypeForPosition(entryType, position);
                    SetKeyPositionSettings(key, position, keyIndex, page, tileSize, readOnly);
                });

            return UpdateKeyEntrySettings_PBXAppearance(keyEntryId, entryType, rowVersionChecker, keyEntryRowVersion,
                appearanceLinkRowVersion, mover, style, lineMode, readOnly, alertEnabled, alertNumber, appearanceId, appearanceNumber, updater);
        }

        /// <summary>
        /// Mirrors the voice service settings method. The entry must be a PBXAppearanceKeyEntry,
        /// and both the key entry and appearance link row versions must match. The type/appearance
        /// match is checked before any setting changes. The existing link is then loaded by key id
        /// and set to the new appearance id and number before Update.
        /// </summary>
        private KeyEntry UpdateKeyEntrySettings_PBXAppearance(int keyEntryId,
                                                      KeyEntryType entryType,
                                                      RowVersionCheckerDelegate rowVersionChecker,
                                                      string keyEntryRowVersion,
                                                      string appearanceLinkRowVersion,
                                                      MoveKeyDelegate keyMover,
                                                      KeyStyle style,
                                                      KeyLineMode lineMode,
                                                      bool readOnly,
                                                      bool alertEnabled,
                                                      short alertNumber,
                                                      int appearanceId,
                                                      short appearanceNumber,
                                                      KeyPositionUpdateDelegate keyPositionUpdateDelegate)
        {
            var keyEntry = _dataAccess.LoadKeyEntry(keyEntryId);
            keyEntry = LoadRefForKeyEntry(keyEntry);
            PBXAppearanceKeyEntry key = keyEntry as PBXAppearanceKeyEntry;

            if (key == null) throw new BadLogicException("Attempting to update wrong key type in pbx appearance update");

            rowVersionChecker.Invoke(keyEntryRowVersion, keyEntry.RowVersion);
            rowVersionChecker.Invoke(appearanceLinkRowVersion, key.AppearanceLinkRowVersion);

            Domains.FileBuilder.WireUpKeyEntryUpdate(keyEntry);

            EnsureValidPBXAppearance(entryType, appearanceId);

            keyMover.Invoke(keyEntry);

            keyEntry.Style = style;
            keyEntry.LineMode = lineMode;
            keyPositionUpdateDelegate.Invoke(keyEntry);
            keyEntry.AlertEnabled = alertEnabled;
            keyEntry.AlertNumber = alertNumber;

            _keyHelperDataAccess.EnsureValidAppearanceKey(keyEntry.Owner, keyEntry.Id, appearanceId, appearanceNumber);

            // The link written by CreatePBXAppKeyEntry_Link in the create path is loaded here by
            // the same key id and overwritten in place.
            var appKey = LoadPBXAppKeyEntry_Link(keyEntry.Id);
            appKey.PBXAppearanceID = appearanceId;
            appKey.AppearanceNo = appearanceNumber;
            Update();

            return key;
        }

        /// <summary>
        /// Accepted pairings are LineAppearance with LineAppearance, CallAppearance or
        /// AnonymousCallAppearance with CallAppearance, and AvayaPWAppearance with
        /// AvayaPWAppearance. Anything else throws BadLogicException, for example an
        /// AnonymousCallAppearance line with a LineAppearance key type.
        /// </summary>
        private void EnsureValidPBXAppearance(KeyEntryType entryType, int appearanceId)
        {
            PBXAppearance appearance = Domains.SipPbx.LoadPBXAppearance(appearanceId);
            switch (appearance.Type)
            {
                case PBXLineType.LineAppearance:
                    if (entryType == KeyEntryType.LineAppearance) return;
                    break;
                case PBXLineType.CallAppearance:
                case PBXLineType.AnonymousCallAppearance:
                    if (entryType == KeyEntryType.CallAppearance) return;
                    break;
                case PBXLineType.AvayaPWAppearance:
                    if (entryType == KeyEntryType.AvayaPWAppearance) return;
                    break;
            }
            throw new BadLogicException("Type mismatch in EnsureValidPBXAppearance");
        }

        /// <summary>
        /// Adjusts the appearance numbers on the keys of one PBX appearance when its maximum
        /// appearance count changes from the old value to the new one.
        /// </summary>
        internal void ReconfigurePBXAppearanceKeys(int appearanceId, short oldMaxAppearancesValue, short newMaxAppearancesValue)
        {
            //ensure that there are no keys that would be dropped
            _dataAccess.EnsureValidMaxAppearancesValue(appearanceId, newMaxAppearancesValue);

            // Only non-policy keys whose link type is PBXAppearance are collected. Each is
            // resolved with LoadRefForKeyEntry and cast explicitly, so an entry that doesn't
            // resolve to PBXAppearanceKeyEntry throws InvalidCastException here.
            ReadOnlyCollection<KeyEntry> keyEntryList = this.ListKeyEntriesForPBXApp(appearanceId);
            List<PBXAppearanceKeyEntry> keysToResolve = new List<PBXAppearanceKeyEntry>();
            foreach (KeyEntry entry in keyEntryList)
            {
                if (!entry.IsUserPolicyKey && entry.LinkType == KeyLinkType.PBXAppearance)
                {
                    PBXAppearanceKeyEntry key = (PBXAppearanceKeyEntry)this.LoadRefForKeyEntry(entry);
                    keysToResolve.Add(key);
                }
            }

            // Numbers change only when the maximum crosses 1. Moving to a maximum of 1 sets every
            // collected key to number 0, and moving from 1 to a higher maximum sets them all to 1.
            // Any other change, such as 3 to 5, leaves the numbers alone. If both values are 1,
            // this first branch applies.
            if (newMaxAppearancesValue == 1)
            {
                foreach (PBXAppearanceKeyEntry key in keysToResolve)
                {
                    key.AppearanceNumber = 0;
                }
            }
            else if (oldMaxAppearancesValue == 1)
            {
                foreach (PBXAppearanceKeyEntry key in keysToResolve)
                {
                    key.AppearanceNumber = 1;
                }
            }
        }
        #endregion

        #region User Key Methods
        /// <summary>
        /// These three list methods build a KeyOwner from the user id or key page id. Each forwards
        /// it, with keyEntryId and its filter (voice service mode, line type or appearance id), to
        /// the key helper data access and returns the result unchanged.
        /// </summary>
        public IEnumerable<IDatabaseRecord> ListAvailableVoiceServiceAppearances(int? userId, int? keyPageId, int? keyEntryId, eVoiceServiceMode voiceServiceMode)
        {
            IKeyOwner owner = new KeyOwner(userId, keyPageId);
            return _keyHelperDataAccess.ListAvailableVoiceServiceAppearances(owner, keyEntryId, voiceServiceMode);
        }

        public IEnumerable<IDatabaseRecord> ListAvailableAppearances(int? userId, int? keyPageId, int? keyEntryId, PBXLineType appearanceType)
        {
            IKeyOwner owner = new KeyOwner(userId, keyPageId);
            return _keyHelperDataAccess.ListAvailableAppearances(owner, keyEntryId, appearanceType);
        }

        public IEnumerable<int> ListAvailableAppearanceNumbers(int? userId, int? keyPageId, int? keyEntryId, int appearanceId)
        {
            IKeyOwner owner = new KeyOwner(userId, keyPageId);
            return _keyHelperDataAccess.ListAvailableAppearanceNumbers(owner, keyEntryId, appearanceId);
        }
        #endregion

        #region Key Page User Methods
        public IPage LoadPage(int userId, short pageNumber)
        {
            // Page.EnsureValidPage runs before any load, so an out-of-range number throws instead
            // of reaching the data access.
            Page.EnsureValidPage(pageNumber);
            return LoadPageForKeyLayout(userId, pageNumber);
        }

        private IPage LoadPageForKeyLayout(int userId, short pageNumber)
        {
            // A policy page wins whenever LoadPolicyPage returns non-null; only a null result
            // falls through to the user's own stored page.
            return LoadPolicyPage(userId, pageNumber) ?? LoadPageForUser(userId, pageNumber);
        }

        private IPage LoadPageForUser(int userId, short pageNumber)
        {
            Page page = _dataAccess.LoadPage(pageNumber, userId);
            // Only the user's own page is wired for updates here; policy pages are returned as the
            // policy domain supplies them.
            Domains.RequestBuilder.WireUpPageUpdate(page);
            return page;
        }

        private IPage LoadPolicyPage(int userId, short pageNumber)
        {
            return Domains.UserPolicies.LoadPolicyPage(userId, pageNumber);
        }

        public BusinessModel.UserPolicies.KeyPage LoadKeyPageByPolicyKeyId(int policyKeyId)
        {
            return Domains.UserPolicies.LoadKeyPageByPolicyKeyId(policyKeyId);
        }

        /// <summary>
        /// Returns one page per number from 1 to KeyEntry.GetMaxPage(layoutType). With no user id
        /// each page is a DefaultPage for the layout; with a user id it is replaced by LoadPage,
        /// which may return a policy page. For example, if GetMaxPage returns 3, the result holds
        /// pages 1, 2 and 3 in that order.
        /// </summary>
        public IEnumerable<IPage> ListPagesForUser(int? userId, TurretLayoutType layoutType)
        {
            List<IPage> rv = new List<IPage>();
            for (short i = 1; i <= KeyEntry.GetMaxPage(layoutType); i++)
            {
                IPage page = new DefaultPage(i, layoutType);

                if (userId.HasValue)
                {
                    page = LoadPage(userId.Value, i);
                }

                rv.Add(page);
            }
            return rv;
        }

        /// <summary>
        /// Loads through LoadPage, so a policy page can come back. The row version is compared
        /// first, then any page with a PolicyId is refused. A blank or all-blank name is replaced
        /// by Page.GetDefaultPageName for the page number before Update.
        /// </summary>
        public void UpdatePage(int userId, short pageNumber, string name, bool readOnly, string rowVersion)
        {
            Page.EnsureValidPage(pageNumber);

            var page = LoadPage(userId, pageNumber);
            BaseObject.CheckRowVersionsEqual(page.RowVersion, rowVersion);

            if (page.PolicyId != null)
                throw new BadLogicException("UpdatePage cannot update pages from a policy");

            var pageName = name;
            if (pageName.IsBlankOrAllBlanks())
                pageName = Page.GetDefaultPageName(page.PageNumber);

            page.PageName = pageName;
            page.ReadOnly = readOnly;

            Update();
        }

        /// <summary>
        /// When the user has a SpeakerPageNamingId, the page comes from that policy naming;
        /// otherwise the user's own speaker page is loaded and wired for updates. The range check
        /// runs first, so numbers outside kFirstSpeakerPage to kMaxSpeakerPage throw.
        /// </summary>
        public ISpeakerPage LoadSpeakerPage(int userId, int pageNumber)
        {
            EnsureValidSpeakerPageNumber(pageNumber);

            var user = Domains.User.LoadUser(userId);

            if (user.SpeakerPageNamingId != null)
            {
                return Domains.UserPolicies.LoadSpeakerPageNaming(user.SpeakerPageNamingId.Value).GetSpeakerPage(pageNumber);
            }
            else
            {
                var speakerPage = _dataAccess.LoadSpeakerPage(pageNumber, userId);
                Domains.RequestBuilder.WireUpSpeakerPageUpdate(speakerPage);
                return speakerPage;
            }
        }

        public IEnumerable<ISpeakerPage> ListSpeakerPagesForUser(int userId)
        {
            var user = Domains.User.LoadUser(userId);

            var rv = new List<ISpeakerPage>();
            // Pages 1 to 4 are loaded in order through LoadSpeakerPage, which applies the range
            // check and the policy-or-user choice to each one.
            for (int i = 1; i <= 4; i++)
            {
                rv.Add(LoadSpeakerPage(userId, i));
            }

            return rv;
        }

        /// <summary>
        /// Follows the same pattern as UpdatePage. The row version is checked, policy speaker pages
        /// (IsPolicy) are refused, and a blank name becomes SpeakerPage.GetDefaultSpeakerPageName
        /// before Update.
        /// </summary>
        public void UpdateSpeakerPage(int userId, int pageNumber, string name, string rowVersion)
        {
            EnsureValidSpeakerPageNumber(pageNumber);

            var speakerPage = LoadSpeakerPage(userId, pageNumber);
            BaseObject.CheckRowVersionsEqual(speakerPage.RowVersion, rowVersion);

            if (speakerPage.IsPolicy)
                throw new BadLogicException("UpdateSpeakerPage cannot update speaker pages from a policy");

            var pageName = name;
            if (pageName.IsBlankOrAllBlanks())
                pageName = SpeakerPage.GetDefaultSpeakerPageName(speakerPage.PageNumber);

            speakerPage.Name = pageName;

            Update();
        }

        private static void EnsureValidSpeakerPageNumber(int pageNumber)
        {
            // Both bounds are inclusive; anything outside them throws BadLogicException with the
            // Constants.SpeakerPageNumberOutOfRange message.
            if (pageNumber < KeyEntry.kFirstSpeakerPage || pageNumber > KeyEntry.kMaxSpeakerPage) throw new BadLogicException(Constants.SpeakerPageNumberOutOfRange);
        }
        #endregion

        #region Alert Methods

        /// <summary>
        /// DataObjectMethod marks this as a Select method for data-source designers. GetAlertTitle
        /// calls it with user id 0 to read a fallback title. Like LoadUserAlert, it wires the alert
        /// for updates before returning it.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public Alert LoadAlert(int theUserId, short theAlertNumber)
        {
            var a = _dataAccess.LoadAlert(theUserId, theAlertNumber);
            Domains.RequestBuilder.WireUpAlertUpdate(a);
            return a;
        }

        public Alert LoadUserAlert(int theUserId, short theAlertNumber)
        {
            var a = _dataAccess.LoadUserAlert(theUserId, theAlertNumber);
            Domains.RequestBuilder.WireUpAlertUpdate(a);
            return a;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<Alert> ListAlertsForUser(int? userId)
        {
            // The collection is made read-only first; wiring each alert still works because only
            // the list, not the alerts in it, is read-only.
            var rv = _dataAccess.ListAlertsForUser(userId).AsReadOnly();
            foreach (var a in rv)
            {
                Domains.RequestBuilder.WireUpAlertUpdate(a);
            }
            return rv;
        }

        /// <summary>
        /// Each alert of a user holds a Priority. When the priority changes, the other alerts are
        /// shifted first, while a.Priority still holds the old value that UpdateOtherAlertPriorites
        /// reads. Assigning the new priority before that call would make the shift range empty.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public void UpdateAlert(
            int theUserId, short theAlertNumber, AlertMode theAlertMode, int thePriority,
            AlertRingTone theRingtone, AlertStyle theStyle, string theTitle, int theVolume,
            string theRowVersion)
        {
            var a = LoadUserAlert(theUserId, theAlertNumber);

            // A row version mismatch throws ConcurrencyException before any field or other alert
            // changes.
            if (a.RowVersion != theRowVersion)
                throw new ConcurrencyException();

            if (a.Priority != thePriority)
                UpdateOtherAlertPriorites(a, thePriority);
            
            a.AlertMode = theAlertMode;
            a.Priority = thePriority;
            a.Ringtone = theRingtone;
            a.Style = theStyle;
            a.Title = GetAlertTitle(theTitle, theAlertNumber);
            a.Volume = theVolume;

            Update();
        }

        /// <summary>
        /// A blank or all-blank title falls back to the title of the alert with the same number
        /// loaded for user id 0; any other title is kept as given.
        /// </summary>
        private string GetAlertTitle(string theTitle, short theAlertNumber)
        {
            if (theTitle.IsBlankOrAllBlanks())
            {
                return LoadAlert(0, theAlertNumber).Title;
            }
            return theTitle;
        }

        /// <summary>
        /// Closes the gap left by the moved alert and opens one at its target. Moving priority 2 to
        /// 5 turns the alerts at 3, 4 and 5 into 2, 3 and 4, and the caller then gives the moved
        /// alert 5. Moving 5 to 2 turns the alerts at 4, 3 and 2 into 5, 4 and 3. Each shifted
        /// alert is wired for updates before its priority changes, as the edited alert is.
        /// </summary>
        private void UpdateOtherAlertPriorites(Alert alert, int thePriority)
        {
            //ensure all rows are loaded
           var alertList = _dataAccess.ListAlertsForUser(alert.UserID);

            if (alert.Priority < thePriority)
            {
                for (int i = alert.Priority + 1; i <= thePriority; i++)
                {
                    Alert loadedAlert = _dataAccess.LoadUserAlertByPriority(alert.UserID, i);
                    Domains.RequestBuilder.WireUpAlertUpdate(loadedAlert);
                    loadedAlert.Priority = (i - 1);
                }
            }
            else
            {
                for (int i = alert.Priority - 1; i >= thePriority; i--)
                {
                    Alert loadedAlert = _dataAccess.LoadUserAlertByPriority(alert.UserID, i);
                    Domains.RequestBuilder.WireUpAlertUpdate(loadedAlert);
                    loadedAlert.Priority = (i + 1);
                }
            }
        }
        #endregion

        #region KeyDefaults Methods
        /// <summary>
        /// A pass-through to the data access; the Select attribute exposes it to data-source
        /// designers.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public KeyEntryDefaults LoadKeyEntryDefaults(KeyEntryType theEntryType)
        {
            return _dataAccess.LoadKeyEntryDefaults(theEntryType);
        }
        #endregion

        #region Directory Entry methods
        public string ExportCorporateDirectory(bool ldapConfigured)
        {
            // The ldapConfigured flag is forwarded unchanged to the data access export.
            return _dataAccess.ExportCorporateDirectory(ldapConfigured);
        }

        public string ExportPersonalDirectory(int theUserId)
        {
            // LoadPersonalDirectoryForUser is called for the user before the export string is
            // produced; its return value is not used here.
            LoadPersonalDirectoryForUser(theUserId);

            return _dataAccess.ExportPersonalDirectory(theUserId);
        }

        /// <summary>
        /// Validates the sub entry type and address. The sub entry address cannot contain
        /// letters. Furthermore, the intercom sub entry address requires the following format
        /// (+1 - 15 digits).
        /// </summary>
        /// <param name="type">The type of the DirectoryEntrySub.</param>
        /// <param name="address">The address of the DirectoryEntrySub.</param>
        /// <param name="errorMessage">Error message for invalid Sub Entry Address.</param>
        /// <returns>
        ///   <c>true</c> if address is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsValidSubEntryAddress(Velrarix.CMS.BusinessModel.DirectoryEntryType type, string address, out string errorMessage)
        {
            // Null and empty strings are rejected by exception rather than a false result, so
            // callers must screen them first. A string of only spaces passes this check and is
            // reported through errorMessage below.
            if ((address == null) || (address.Length == 0)) throw new BadLogicException("IsValidSubEntryAddress does not expect null or blank addresses");

            if (address.IsNullOrWhiteSpace())
            {
                errorMessage = Resources.DirectorySubEntryAddressCantBeEmpty;
                return false;
            }

            // From here errorMessage stays empty unless a format check fails.
            errorMessage = string.Empty;

            switch (type)
            {
                // These types accept any non-blank address without a format check.
                case DirectoryEntryType.General:
                case DirectoryEntryType.MainOffice:
                case DirectoryEntryType.DDI:
                case DirectoryEntryType.Mobile:
                case DirectoryEntryType.Home:
                    return true;
                case DirectoryEntryType.Intercom:
                case DirectoryEntryType.GroupCall:
                    // Accepts one optional leading plus followed by 1 to 15 digits and nothing
                    // else. "+4412345" and "12" pass, while "12 34", "+" and a 16-digit string
                    // fail.
                    if (!Regex.IsMatch(address, @"^[+]?\d{1,15}$"))
                    {
                        errorMessage = Resources.InvalidIntercomSubEntryAddress;
                        return false;
                    }
                    return true;
                case DirectoryEntryType.ToneToLine:
                    // Fails on any character that is not a Unicode number, '#', '*', 'P' or 'p'.
                    // "123#P45" passes and "12-34" fails on the dash; there is no length limit.
                    if (Regex.IsMatch(address, @"[^\p{N}#*Pp]"))
                    {
                        errorMessage = Resources.InvalidToneToLineSubEntryAddress;
                        return false;
                    }
                    return true;
                default:
                    // Any other type value throws instead of returning false.
                    throw new BadLogicException("Unexpected directory entry type in IsValidSubEntryAddress");
            }
        }

        /// <summary>
        /// Validates the sub entry type and address. The sub entry address cannot contain
        /// letters. Furthermore, the intercom sub entry address requires the following format
        /// (+1 - 15 digits).
        /// </summary>
        /// <param name="type">The type of the DirectoryEntrySub.</param>
        /// <param name="address">The address of the DirectoryEntrySub.</param>
        /// <returns>
        ///   <c>true</c> if address is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsValidSubEntryAddress(Velrarix.CMS.BusinessModel.DirectoryEntryType type, string address)
        {
            // A convenience overload that discards the message; null or empty addresses still
            // throw BadLogicException from the main overload.
            string errorMessage;
            return IsValidSubEntryAddress(type, address, out errorMessage);
        }

        /// <summary>
        /// Validates the directory sub entry type and address. The sub entry address cannot contain
        /// letters. Furthermore, the intercom sub entry address requires the following format
        /// (+1 - 15 digits).
        /// </summary>
        /// <param name="type">The type of the DirectoryEntrySub.</param>
        /// <param name="address">The address of the DirectoryEntrySub.</param>
        public static void EnsureValidSubEntryAddress(Velrarix.CMS.BusinessModel.DirectoryEntryType type, string address)
        {
            string errorMessage;

            // Turns a false result into InvalidSubEntryException carrying the resource message for
            // the check that failed.
            if (!IsValidSubEntryAddress(type, address, out errorMessage))
            {
                throw new InvalidSubEntryException(errorMessage);
            }
        }
        #endregion

        /// <summary>
        /// UpdatePreTransaction and Update(transaction) hand work only to _dataAccess, while
        /// AddToTransaction enlists both _dataAccess and _keyHelperDataAccess in the same
        /// transaction.
        /// </summary>
        public override void UpdatePreTransaction() 
        {
            _dataAccess.UpdatePreTransaction();
        }

        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
            _keyHelperDataAccess.AddToTransaction(transaction);
        }
        /// <summary>
        /// Used by the position updater delegates to wire a key position through the file builder,
        /// the same call that wires whole key entries.
        /// </summary>
        private void WireUpKeyEntryUpdate(IKeyEntryUpdater keyEntryUpdater)
        {
            Domains.FileBuilder.WireUpKeyEntryUpdate(keyEntryUpdater);
        }

        private void WireUpKeyPositionUpdate(IKeyEntryUpdater keyEntryUpdater)
        {
            Domains.FileBuilder.WireUpKeyEntryUpdate(keyEntryUpdater);
        }
    }
}
