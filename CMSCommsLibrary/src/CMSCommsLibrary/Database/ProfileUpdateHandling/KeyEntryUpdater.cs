/*
 * Applies partial fixed-key and paged-key changes from an inbound Corbel or NebulaCorbel message
 * to the stored key setup of the user. ProcessUpdate finds the fixed_keys and paged_keys sections
 * and runs the deletions for both before any inserts or updates. Each pass goes through the base
 * UpdateUser with a delegate that receives the Settings and the user. Each entry element is parsed
 * into key fields, and its stored KeyEntry is looked up by key index (fixed) or paged key identity
 * (paged). A matching type is updated in place; otherwise the key is deleted and recreated. Paged
 * keys also handle two-key swaps, splitting into one node per position, position removal, user
 * policy keys and KPC-based ordering for soft clients, and failed alert updates or swaps mark the
 * deskstation out of sync before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.DataAccess.Exceptions;
using User = Velrarix.CMS.BusinessModel.User;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    // This profile updater provides handling of an entire set of keys that are of the same type because,
    // when we're dealing with multiple key updates, the order of declaration / sequence matters

    internal class KeyEntryUpdater : ProfileUpdater
    {
        /// <summary>
        /// Names of the per-position attributes that ExtractPagedKeyDetails reads from pos
        /// elements: si, p, l and the four tile values. Each split paged entry is passed to
        /// ConvertXml together with the pos tag and this list.
        /// </summary>
        private readonly string[] kTagAttributesToMove = new[] { "si", "p", "l", "tpx", "tpy", "tpw", "tph" };

        /// <summary>
        /// Child element name for one key position of a paged entry. Whether it is present switches
        /// several paths between per-position handling and the single position built from the
        /// entry's own p and l attributes.
        /// </summary>
        private const string kKeyPositionElementTag = "pos";
        /// <summary>
        /// Relative XPath to the pos children of one entry, used by the sorting helpers when they
        /// read kpc values.
        /// </summary>
        private const string kPosElementXPath = "./pos";
        /// <summary>
        /// Searched anywhere in the message document, so the first SOFTCLIENT_TYPE element found
        /// chooses the sort strategy for both fixed and paged keys.
        /// </summary>
        private const string kSoftClientTypeElementXPath = "//SOFTCLIENT_TYPE";
        /// <summary>
        /// Attribute holding the KPC value; the extraction helpers read it as 0 when it is absent
        /// or not a valid short.
        /// </summary>
        private const string kKpcAttributeName = "kpc";
	    /// <summary>
	    /// Attribute that marks an entry added in this message; the sorting helpers treat a value
	    /// of "T" as set.
	    /// </summary>
	    private const string kNewAttributeName = "new";

		public override bool SupportsDeviceType(DeviceType deviceType)
        {
            // Only these two device types are handled; every other DeviceType returns false.
            return deviceType == DeviceType.Corbel || deviceType == DeviceType.NebulaCorbel;
        }

        /// <summary>
        /// Runs up to four passes in a fixed order: fixed deletes, paged deletes, fixed
        /// inserts/updates, then paged inserts/updates. Deleting first keeps a key moved onto a
        /// slot that is being freed from meeting the row still stored there. Only the first
        /// matching fixed_keys node and the first matching paged_keys node are used. A message with
        /// neither section still reads SOFTCLIENT_TYPE, so an unknown value there throws even then.
        /// </summary>
        public override void ProcessUpdate(InboundCommsMessage message)
        {
            // Matches fixed_keys only when a sibling EMB_FILENAME holds exactly
            // fixed_keys_partial, so other fixed_keys elements in the same message are not picked
            // up.
            string fixedKeysXpathToFindOurFileInDocument = string.Format("//fixed_keys[../EMB_FILENAME = 'fixed_keys_partial']");
            XmlNodeList fixedKeysWeAreHandling = message.Message.XmlDocument.SelectNodes(fixedKeysXpathToFindOurFileInDocument);
            if(fixedKeysWeAreHandling.Count > 0)
            {
                // The settings-change log entry is written before any database work, so it appears
                // even if a later pass fails.
                LogDeviceSettingsChanged(message, "KeyEntryUpdater (FixedKeys)");
            }

            string pagedKeysXpathToFindOurFileInDocument = string.Format("//paged_keys[../EMB_FILENAME = 'paged_keys_partial']");
            XmlNodeList pagedKeysWeAreHandling = message.Message.XmlDocument.SelectNodes(pagedKeysXpathToFindOurFileInDocument);
            if(pagedKeysWeAreHandling.Count > 0)
            {
                LogDeviceSettingsChanged(message, "KeyEntryUpdater (PagedKeys)");
            }

            // Read once and shared by both key kinds.
            SoftClientApplicationType softClientType = GetSoftClientType(message);
            bool containsFixedKeys = fixedKeysWeAreHandling.Count > 0;
            bool containsPagedKeys = pagedKeysWeAreHandling.Count > 0;
            
            // Each of the calls below is its own UpdateUser invocation, so a section's delete pass
            // has finished before its insert/update pass begins.
            if(containsFixedKeys)
                UpdateFixedKeySettings(message, fixedKeysWeAreHandling[0], KeyUpdateType.Delete, softClientType);

            if(containsPagedKeys)
                UpdatePagedKeySettings(message, pagedKeysWeAreHandling[0], KeyUpdateType.Delete, softClientType);

            if(containsFixedKeys)
                UpdateFixedKeySettings(message, fixedKeysWeAreHandling[0], KeyUpdateType.InsertOrUpdate, softClientType);

            if(containsPagedKeys)
                UpdatePagedKeySettings(message, pagedKeysWeAreHandling[0], KeyUpdateType.InsertOrUpdate, softClientType);
        }

        #region Fixed Key Settings

        /// <summary>
        /// Wraps the fixed-key work in an UpdateUserDelegate so that the base UpdateUser supplies
        /// the Settings and the user. theUpdateType chooses between the delete-only pass and the
        /// insert/update pass over the same fixed_keys node.
        /// </summary>
        private void UpdateFixedKeySettings(InboundCommsMessage theMessage, XmlNode theFixedKeys, KeyUpdateType theUpdateType, SoftClientApplicationType softClientType)
        {
            UpdateUserDelegate updateDelegate = delegate(Settings settings, User user, Device device)
            {
                if(theUpdateType == KeyUpdateType.Delete)
                {
                    // Deletes have to happen first on their own because the update order could create a primary key conflict in the database if
                    // the user were to perform a key swap that involves a deletion. This is true in most ncontact and corbel clients

                    DeleteFixedKeySettings(settings, user.Id, theFixedKeys);
                }
                else
                {
                    // Calls the four-argument overload, which skips the t = 'ua' entries that the
                    // delete pass handles.
                    UpdateFixedKeySettings(settings, user.Id, theFixedKeys, softClientType);
                }
            };

            UpdateUser(theMessage, updateDelegate);
        }

        /// <summary>
        /// Removes the stored fixed key for every entry whose t attribute is 'ua', looking each one
        /// up by its key index. Entries with no stored row are skipped silently.
        /// </summary>
        private void DeleteFixedKeySettings(Settings theSettings, int theUserId, XmlNode theFixedKeys)
        {
            // Get all fixed keys that we have to handle in this delta file
            var fixedKeyEntries = theFixedKeys.SelectNodes("entries/e[@t = 'ua']");

            foreach (XmlNode fixedKeyEntry in fixedKeyEntries)
            {
                DeleteExistingFixedKeyEntry(theSettings, theUserId, fixedKeyEntry);
            }
        }

        private void UpdateFixedKeySettings(Settings theSettings, int theUserId, XmlNode theFixedKeys, SoftClientApplicationType softClientType)
        {
            // Takes every entry except the 'ua' ones. An entry with no t attribute is also left
            // out, because an XPath comparison against a missing attribute is false.
            var nodeList = theFixedKeys.SelectNodes("entries/e[@t != 'ua']").Cast<XmlNode>();
            // Iteration runs over the list that SortFixedKeys builds with CloneXmlNodes, in the
            // order it chose.
            IOrderedEnumerable<XmlNode> sortedNodes = SortFixedKeys(nodeList, softClientType);

            foreach (XmlNode fixedKeyEntry in sortedNodes)
            {
                // Keys of the same type are updated in place; anything else is handled by deleting the existing
                // key and creating it again

                int existingKeyEntryId = -1;
                // True only when a stored key exists at this index with the same entry type and
                // the new type is not SpeedDial. existingKeyEntryId is -1 when no row exists.
                bool canUpdate = CanUpdateExistingFixedKeyEntry(theSettings, theUserId, fixedKeyEntry, out existingKeyEntryId);
                if (canUpdate)
                {
                    UpdateKeyEntry(theSettings, existingKeyEntryId, theUserId, fixedKeyEntry, fixedKey: true);
                }
                else
                {
                    // Delete-then-create covers a type change, any speed dial, and a slot with no
                    // stored key; in the last case the delete finds nothing and does nothing.
                    DeleteExistingFixedKeyEntry(theSettings, theUserId, fixedKeyEntry);
                    CreateNewKeyEntry(theSettings, theUserId, fixedKeyEntry, fixedKey: true);
                }
            }
        }
        #endregion

        #region Paged Key Settings

        /// <summary>
        /// Same pattern as the fixed-key wrapper: the delegate runs inside the base UpdateUser, and
        /// theUpdateType picks either the delete pass or the insert/update pass for the paged_keys
        /// node.
        /// </summary>
        private void UpdatePagedKeySettings(InboundCommsMessage theMessage, XmlNode thePagedKeys, KeyUpdateType theUpdateType, SoftClientApplicationType softClientType)
        {
            UpdateUserDelegate updateDelegate = delegate(Settings settings, User user, Device device)
                                                    {
                                                        if (theUpdateType == KeyUpdateType.Delete)
                                                        {
                                                            // Deletes have to happen first on their own because the update order could create a primary key conflict in the database if
                                                            // the user were to perform a key swap that involves a deletion. This is true in most ncontact and corbel clients

                                                            DeletePagedKeySettings(settings, user.Id, thePagedKeys);
                                                        }
                                                        else
                                                        {
                                                            UpdatePagedKeySettings(settings, user.Id, thePagedKeys, softClientType);
                                                        }
                                                    };
            UpdateUser(theMessage, updateDelegate);
        }

        /// <summary>
        /// Deletes the stored paged key for each 'ua' entry, found by the paged key identity in its
        /// i attribute. Missing rows are ignored.
        /// </summary>
        private void DeletePagedKeySettings(Settings settings, int userId, XmlNode thePagedKeys)
        {
            // Get all paged keys that we have to handle in this delta file
            var pagedKeyEntries = thePagedKeys.SelectNodes("entries/e[@t = 'ua']");

            foreach (XmlNode pagedKeyEntry in pagedKeyEntries)
            {
                DeleteExistingPagedKeyEntry(settings, userId, pagedKeyEntry);
            }
        }


        /// <summary>
        /// Either performs a single two-key swap or runs the general path: split the entries by
        /// position, remove positions marked for deletion, sort the split entries, then create or
        /// update each one.
        /// </summary>
        private void UpdatePagedKeySettings(Settings settings, int userId, XmlNode thePagedKeys, SoftClientApplicationType softClientType)
        {
            // Get all paged keys that we have to handle in this delta file
            var nodeList = thePagedKeys.SelectNodes("entries/e[@t != 'ua']");

            // A swap is recognised only for exactly two entries whose requested positions are each
            // other's stored positions. In that case nothing else in this section is processed.
            if (IsSwapKeyAction(settings, nodeList, userId)) 
                SwapPagedKeySettings(settings, nodeList, userId);
            else
            {
                // XmlNodeList has an unusual foreach type structure (IEnumerator vs IEnumerable), so we were instead
                // used the IEnumerable<XmlNode> type structure. Further below, we use the XmlNodeLists since the rest
                // of the code was originally based around that structure.

                IEnumerable<XmlNode> enumerableXmlNodeList = nodeList.Cast<XmlNode>();
                // Each entry with pos children becomes one node per position before ConvertXml is
                // applied. Entries are left whole when the first entry has no pos child.
                var expandedPagedKeys = SeperateKeyEntriesByKeyPositions(enumerableXmlNodeList).Select((node) => node.ConvertXml(kKeyPositionElementTag, kTagAttributesToMove)).ToList();
                // Works on the unsplit entries, so each original entry is parsed and its stored
                // key looked up once. This runs before any create or update.
                RemoveDeletableKeyPositions(settings, userId, thePagedKeys, enumerableXmlNodeList);
                IOrderedEnumerable<XmlNode> sortedNodes = SortKeyPositions(softClientType, expandedPagedKeys);
                CreateUpdateKeysBasedOnSortedNodeList(settings, userId, sortedNodes);
            }
        }

        /// <summary>
        /// Position deletes apply only to keys whose KeyEntryParams report a delete-position
        /// operation and that are not flagged as on a policy page.
        /// </summary>
        private void RemoveDeletableKeyPositions(Settings settings, int userId, XmlNode thePagedKeys, IEnumerable<XmlNode> nodeList)
        {
            // Every entry is parsed before the pos check below, so a malformed entry throws
            // BadLogicException here even when no positions end up deleted.
            List<KeyEntryParams> keysToBeUpdated = nodeList.Select(k => ExtractPagedKeyData(settings, userId, k)).Where(r => r.HasDeletePositionOperation && !r.IsOnPolicyPage).ToList();
            // Deletes happen only when HasSubElement reports a pos element for the whole
            // paged_keys node; otherwise the collected list is discarded.
            if (thePagedKeys.HasSubElement(kKeyPositionElementTag))
                keysToBeUpdated.ForEach(keyParam =>
                                        {
                                            // Each id in keyPositionIdsToDelete is removed from
                                            // the stored entry the params were matched to, with
                                            // one DeleteKeyPosition call per id.
                                            foreach (int keyPositionID in keyParam.keyPositionIdsToDelete)
                                                settings.GetDirectoryKeySetupDomain().DeleteKeyPosition(keyParam.associatedKeyEntry.Id, keyPositionID);
                                        });
        }

        /// <summary>
        /// SoftClient messages get the KPC-aware ordering. Every other client type, including None
        /// when SOFTCLIENT_TYPE is missing, uses LegacyPagedKeysSort on the pos elements.
        /// </summary>
        private IOrderedEnumerable<XmlNode> SortKeyPositions(SoftClientApplicationType softClientType, List<XmlNode> expandedNodes)
        {
            switch (softClientType)
            {
                case SoftClientApplicationType.SoftClient:
                    return SortPagedKeys(expandedNodes, softClientType);
                default:
                    return expandedNodes.LegacyPagedKeysSort(kPosElementXPath);
            }
        }

        /// <summary>
        /// Processes the split entries in sorted order. A stored key marked as a user policy key
        /// keeps its entry fields: only its positions and alert settings change, and it is never
        /// deleted or recreated here.
        /// </summary>
        private void CreateUpdateKeysBasedOnSortedNodeList(Settings settings, int userId, IOrderedEnumerable<XmlNode> sortedNodes)
        {
            foreach (XmlNode pagedKeyEntry in sortedNodes)
            {
                KeyEntry existingKey;
                if(IsKeyLinkedToPolicyKey(settings, pagedKeyEntry, userId, out existingKey))
                {
                    UpdateKeyPositions(settings, existingKey.Id, userId, pagedKeyEntry, false);
                    // The alert is written after the positions. A failure here marks the device
                    // out of sync before the exception is rethrown.
                    UpdateKeyEntryAlert(settings, pagedKeyEntry, existingKey, userId);
                    continue;
                }
                
                int existingKeyEntryId = -1;
                // Same-type keys that are not speed dials are updated in place and keep their
                // stored id.
                if (CanUpdateExistingPagedKeyEntry(settings, userId, pagedKeyEntry, out existingKeyEntryId))
                {
                    UpdateKeyEntry(settings, existingKeyEntryId, userId, pagedKeyEntry, fixedKey: false);
                }
                else
                {
                    // All other kinds of key updates are just implicitly inserts because the user has to handle a key move to perform
                    // an update

                    DeleteExistingPagedKeyEntry(settings, userId, pagedKeyEntry);
                    // Delete and create both work from the paged key identity in the i attribute,
                    // so the recreated key carries the same identity.
                    CreateNewKeyEntry(settings, userId, pagedKeyEntry, fixedKey: false);
                }
            }
        }

        /// <summary>
        /// Returns the nodes unchanged, as a list, when there are none or when the first node has
        /// no pos child. Only the first node is checked, so the whole set is either split or not as
        /// a group.
        /// </summary>
        private List<XmlNode> SeperateKeyEntriesByKeyPositions(IEnumerable<XmlNode> sortedNodes)
        {
            if (sortedNodes.Count() == 0)
                return sortedNodes.ToList();

            if (!sortedNodes.First().HasSubElement(kKeyPositionElementTag))
                return sortedNodes.ToList();

            return sortedNodes.SplitNodesByElement(kKeyPositionElementTag);
        }

        /// <summary>
        /// Writes only the alert flag (attribute a) and alert number (attribute pr) of a stored
        /// policy key.
        /// </summary>
        private void UpdateKeyEntryAlert(Settings settings, XmlNode pagedKeyEntry, KeyEntry keyEntry, int userId)
        {
            try
            {
                short alertNumber;
                bool alertEnabled;
                ExtractAlertSettings(pagedKeyEntry, out alertNumber, out alertEnabled);
                settings.GetDirectoryKeySetupDomain().UpdateKeyEntryAlertFromComms(keyEntry.Id, alertNumber, alertEnabled);
            }
            catch (Exception)
            {
                // On any failure, the user's deskstation is marked out of sync unless it is
                // already marked or cannot be found. throw; then rethrows the original exception
                // with its stack intact.
                var theDevice = settings.GetDeviceDomain().LoadDeskstationByUser(userId);
                if (theDevice != null && !theDevice.OutOfSync)
                {
                    ClientStatusThread.SetDeviceOutOfSync(theDevice.Id);
                }
                throw;
            }
        }

        /// <summary>
        /// Called only after IsSwapKeyAction returned true, which required exactly two nodes. Both
        /// nodes are parsed again and their stored positions looked up again before the single
        /// SwapPagedKeysFromComms call.
        /// </summary>
        private void SwapPagedKeySettings(Settings settings, XmlNodeList nodes, int userId)
        {
            try
            {
                var firstNodeToSwap = nodes[0];
                var secondNodeToSwap = nodes[1];

                SwapKeyParams firstSwapKeyParams;
                KeyPosition firstKeyPosition;
                ExtractSwapKeyParams(settings, userId, firstNodeToSwap, out firstSwapKeyParams, out firstKeyPosition);

                SwapKeyParams secondSwapKeyParams;
                KeyPosition secondKeyPosition;
                ExtractSwapKeyParams(settings, userId, secondNodeToSwap, out secondSwapKeyParams, out secondKeyPosition);

                // Both swapped keys reach the domain in one call, identified by the user id and
                // the paged key identities inside the two params.
                settings.GetDirectoryKeySetupDomain().SwapPagedKeysFromComms(userId, firstSwapKeyParams, secondSwapKeyParams);
            }
            catch (Exception)
            {
                // Same recovery as UpdateKeyEntryAlert: mark the deskstation out of sync once,
                // then rethrow.
                var theDevice = settings.GetDeviceDomain().LoadDeskstationByUser(userId);
                if (theDevice != null && !theDevice.OutOfSync)
                {
                    ClientStatusThread.SetDeviceOutOfSync(theDevice.Id);
                }
                throw;
            }
        }

        /// <summary>
        /// Checks that each key's stored position is where the other key is being sent. Example:
        /// key A is stored at page 2, index 4 and key B at page 3, index 1. The message asks for A
        /// at page 3, index 1 and B at page 2, index 4. All four cross checks match, so the result
        /// is true. Any count other than two, or any null lookup, gives false.
        /// </summary>
        private bool IsSwapKeyAction(Settings settings, XmlNodeList nodes, int userId)
        {
            if (nodes.Count == 2)
            {
                var firstNodeToSwap = nodes[0];
                var secondNodeToSwap = nodes[1];

                SwapKeyParams firstSwapKeyParams;
                KeyPosition firstKeyPosition;
                // A parse failure inside ExtractSwapKeyDetails is not caught here and ends the
                // whole update with BadLogicException. Only a missing stored row yields nulls.
                ExtractSwapKeyParams(settings, userId, firstNodeToSwap, out firstSwapKeyParams, out firstKeyPosition);

                if (firstSwapKeyParams == null || firstKeyPosition == null)
                    return false;

                SwapKeyParams secondSwapKeyParams;
                KeyPosition secondKeyPosition;
                ExtractSwapKeyParams(settings, userId, secondNodeToSwap, out secondSwapKeyParams, out secondKeyPosition);

                if (secondSwapKeyParams == null || secondKeyPosition == null)
                    return false;

                // Check to see if we are swapping positions of the 2 keys
                if (firstKeyPosition.KeyIndex == secondSwapKeyParams.KeyIndex &&
                    secondKeyPosition.KeyIndex == firstSwapKeyParams.KeyIndex &&
                    firstKeyPosition.Page == secondSwapKeyParams.Page &&
                    secondKeyPosition.Page == firstSwapKeyParams.Page)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Produces two things for one entry: keyParams, the position requested by the message, and
        /// keyPosition, the position stored in the database.
        /// </summary>
        private void ExtractSwapKeyParams(Settings settings, int userId, XmlNode keyEntryNode, out SwapKeyParams keyParams, out KeyPosition keyPosition)
        {
            try
            {
                ExtractSwapKeyDetails(keyEntryNode, out keyParams);

                var keyEntry = settings.GetDirectoryKeySetupDomain().LoadKeyEntryByPagedKeyIdentity(userId, keyParams.PagedKeyIdentity);
                if (keyEntryNode.HasSubElement(kKeyPositionElementTag))
                {
                    short keySubIndex = keyParams.SubIndex;

                    // With pos elements, the stored position is matched on the sub index of the
                    // message's highest-sub-index pos, and only when the entry has exactly one
                    // child node. Otherwise keyPosition is null and the pair cannot be a swap.
                    keyPosition = keyEntryNode.ChildNodes.Count == 1 ? keyEntry.KeyPositions.FirstOrDefault(k => k.SubIndex == keySubIndex) : null;
                }
                else
                {
                    // Without pos elements the stored legacy position is used. Its SubIndex
                    // replaces the -1 that ExtractPagedKeyDetails gives such entries.
                    keyPosition = settings.GetDirectoryKeySetupDomain().GetLegacyPagedKeyPosition(keyEntry);
                    keyParams.SubIndex = keyPosition.SubIndex;
                }
            }
            catch (RowDoesNotExistException)
            {
                // A key with no stored row yields two nulls, which IsSwapKeyAction reads as not a
                // swap.
                keyParams = null;
                keyPosition = null;
            }
        }
        #endregion

        #region Key Manipulation Helper Methods

        /// <summary>
        /// Creates a stored key from the parsed fields. userId comes from the enclosing method
        /// rather than from the delegate arguments, and page and key index carry the key's
        /// location.
        /// </summary>
        private void CreateNewKeyEntry(Settings settings, int userId, XmlNode keyEntry, bool fixedKey)
        {
            KeyEntryOperationDelegate deleg = delegate(KeyLinkType linkType,
                                                       int? directoryId,
                                                       int? appearanceId,
                                                       short? appearanceNo,
                                                       int? voiceServiceId,
                                                       int? subEntry,
                                                       short keyIndex,
                                                       short alertNumber,
                                                       KeyEntryType entryType,
                                                       KeyLineMode lineMode,
                                                       short page,
                                                       bool readOnly,
                                                       short shortcut,
                                                       bool presence,
                                                       bool alertEnabled,
                                                       KeyStyle style,
                                                       short pagedKeyIdentity,
                                                       bool immediateTransfer,
                                                       KeyTilePosition? tilePosition,
                                                       KeyTileSize? tileSize,
                                                       List<KeyPositionParams> keyPositions,
                                                       short? ariaClickKeyPos)
                                                  {
                                                      settings.GetDirectoryKeySetupDomain().CreateKeyEntryFromComms
                                                          (linkType, directoryId, appearanceId, appearanceNo, voiceServiceId, subEntry, keyIndex, userId, alertNumber,
                                                           entryType, lineMode, page, readOnly, shortcut, presence, alertEnabled, style, pagedKeyIdentity, immediateTransfer, tilePosition, tileSize, ariaClickKeyPos);
                                                  };
            PerformKeyEntryOperation(settings, userId, keyEntry, fixedKey, deleg);
        }

        /// <summary>
        /// Used for policy keys: of all the parsed fields, only the position list is written, along
        /// with whether the entry had pos elements.
        /// </summary>
        private void UpdateKeyPositions(Settings settings, int existingKeyEntryId, int userId, XmlNode keyEntry, bool fixedKey)
        {
            KeyEntryOperationDelegate deleg = delegate(KeyLinkType linkType,
                                                       int? directoryId,
                                                       int? appearanceId,
                                                       short? appearanceNo,
                                                       int? voiceServiceId,
                                                       int? subEntry,
                                                       short keyIndex,
                                                       short alertNumber,
                                                       KeyEntryType entryType,
                                                       KeyLineMode lineMode,
                                                       short page,
                                                       bool readOnly,
                                                       short shortcut,
                                                       bool presence,
                                                       bool alertEnabled,
                                                       KeyStyle style,
                                                       short pagedKeyIdentity,
                                                       bool immediateTransfer,
                                                       KeyTilePosition? tilePosition,
                                                       KeyTileSize? tileSize,
                                                       List<KeyPositionParams> keyPositions,
                                                       short? ariaClickKeyPos)
                                                  {
                                                      settings.GetDirectoryKeySetupDomain().UpdateKeyPositionsFromComms(existingKeyEntryId, keyPositions, keyEntry.HasSubElement(kKeyPositionElementTag));
                                                  };
            PerformKeyEntryOperation(settings, userId, keyEntry, fixedKey, deleg);
        }

        /// <summary>
        /// Updates the stored entry's fields and then its positions. linkType, page, key index and
        /// pagedKeyIdentity are not arguments of UpdateKeyEntryFromComms; location is written
        /// through UpdateKeyPositionsFromComms.
        /// </summary>
        private void UpdateKeyEntry(Settings settings, int existingKeyEntryId, int userId, XmlNode keyEntry, bool fixedKey)
        {
            KeyEntryOperationDelegate deleg = delegate(KeyLinkType linkType,
                                                       int? directoryId,
                                                       int? appearanceId,
                                                       short? appearanceNo,
                                                       int? voiceServiceId,
                                                       int? subEntry,
                                                       short keyIndex,
                                                       short alertNumber,
                                                       KeyEntryType entryType,
                                                       KeyLineMode lineMode,
                                                       short page,
                                                       bool readOnly,
                                                       short shortcut,
                                                       bool presence,
                                                       bool alertEnabled,
                                                       KeyStyle style,
                                                       short pagedKeyIdentity,
                                                       bool immediateTransfer,
                                                       KeyTilePosition? tilePosition,
                                                       KeyTileSize? tileSize,
                                                       List<KeyPositionParams> keyPositions,
                                                       short? ariaClickKeyPos)
                                                  {
                                                      // A null sub-entry is stored as 0. That covers a
                                                      // zero directory address and any link type that
                                                      // resolves no sub-entry.
                                                      int subEntryInt = subEntry.HasValue ? subEntry.Value : 0;
                                                      settings.GetDirectoryKeySetupDomain().UpdateKeyEntryFromComms(existingKeyEntryId, directoryId, appearanceId, appearanceNo, voiceServiceId, alertNumber, entryType,
                                                                                                                    lineMode, readOnly, subEntryInt, shortcut, presence, alertEnabled, style, immediateTransfer, ariaClickKeyPos);
                                                      settings.GetDirectoryKeySetupDomain().UpdateKeyPositionsFromComms(existingKeyEntryId, keyPositions, keyEntry.HasSubElement(kKeyPositionElementTag));
                                                  };
            PerformKeyEntryOperation(settings, userId, keyEntry, fixedKey, deleg);
        }

        /// <summary>
        /// Signature shared by the create, update and position-only operations.
        /// PerformKeyEntryOperation parses and resolves a key once, then hands every field to
        /// whichever operation the caller chose.
        /// </summary>
        private delegate void KeyEntryOperationDelegate(KeyLinkType linkType,
                                                        int? directoryId,
                                                        int? appearanceId,
                                                        short? appearanceNo,
                                                        int? voiceServiceId,
                                                        int? subEntry,
                                                        short keyIndex,
                                                        short alertNumber,
                                                        KeyEntryType entryType,
                                                        KeyLineMode lineMode,
                                                        short page,
                                                        bool readOnly,
                                                        short shortcut,
                                                        bool presence,
                                                        bool alertEnabled,
                                                        KeyStyle style,
                                                        short pagedKeyIdentity,
                                                        bool immediateTransfer,
                                                        KeyTilePosition? tilePosition,
                                                        KeyTileSize? tileSize,
                                                        List<KeyPositionParams> keyPositions,
                                                        short? ariaClickKeyPos);

        /// <summary>
        /// Parses the entry node, derives the link type and the appearance, voice service and
        /// directory sub-entry ids, then invokes keyEntryOperation with them. The initial values
        /// below matter only where the chosen extraction leaves them alone. Fixed keys keep page
        /// 1000, pagedKeyEntryID 0 and an empty position list. Paged keys keep a null ARIA click
        /// position unless they have exactly one position.
        /// </summary>
        private void PerformKeyEntryOperation(Settings theSettings, int theUserId, XmlNode theKeyEntry, bool fixedKey, KeyEntryOperationDelegate keyEntryOperation)
        {
            // Parse these out to be local variables here so that we can pass them by reference to the extraction functions
            int directoryEntry = 0;
            short appearanceNumber = 0;
            int directoryAddress = 0;
            short keyIndex = 0;
            short alertNumber = 0;
            KeyEntryType type = KeyEntryType.Line;
            KeyLineMode lineMode = KeyLineMode.SingleLineMode;
            // Fixed keys are always written at page 1000, the same page
            // DeleteExistingFixedKeyEntry and CanUpdateExistingFixedKeyEntry pass to
            // LoadKeyEntryByPosition.
            short page = 1000;
            bool readOnly = false;
            short shortcut = 0;
            bool alertEnabled = false;
            bool presenceMode = true;
            KeyStyle style = KeyStyle.Default;
            short pagedKeyEntryID = 0;
            int? directoryKeyAppearanceId = null;
            KeyTilePosition? tilePosition = null;
            KeyTileSize? tileSize = null;
            short? ariaClickKeyPosition = null;
            List<KeyPositionParams> pagedKeyPositions = new List<KeyPositionParams>();
            KeyDirectoryRef directoryRef = KeyDirectoryRef.None;
            KeyAppearanceRef appearanceRef = KeyAppearanceRef.None;

            if (fixedKey)
            {
                // For fixed keys the pr attribute arrives in alertNumber through the out parameter
                // named profile.
                ExtractFixedKeyDetails(theKeyEntry, out keyIndex, out type, out alertEnabled, out alertNumber, out style, out lineMode, out readOnly, out shortcut,
                                       out presenceMode, out directoryRef, out directoryEntry, out directoryAddress, out appearanceRef, out directoryKeyAppearanceId,
                                       out appearanceNumber, out tilePosition, out tileSize, out ariaClickKeyPosition);
            }
            else
            {
                // ExtractPagedKeyDetails always returns at least one position, either from pos
                // children or built from the entry's p and l. The First calls below therefore
                // never see an empty list.
                ExtractPagedKeyDetails(theKeyEntry, out pagedKeyEntryID, out type, out alertEnabled, out alertNumber, out style, out lineMode, out shortcut, out presenceMode,
                                       out directoryRef, out directoryEntry, out directoryAddress, out appearanceRef, out directoryKeyAppearanceId, out appearanceNumber, out tilePosition, out tileSize, out pagedKeyPositions);

                // Page and key index come from the position with the highest SubIndex; with a tie,
                // the one listed first wins. Example: positions (SubIndex 0, page 2, key 5) and
                // (SubIndex 1, page 1, key 3) give page 1 and key index 3.
                page = (from l in pagedKeyPositions orderby l.SubIndex descending select new { l.PageNumber, l.KeyIndex }).First().PageNumber;  //this will return only the page where legend should be placed.
                keyIndex = (from l in pagedKeyPositions orderby l.SubIndex descending select new {l.PageNumber, l.KeyIndex}).First().KeyIndex;  //this will return only the page where legend should be placed.

                // If the key has no distinct positions, set the location to a default location instead.
                if (!theKeyEntry.HasSubElement(kKeyPositionElementTag))
                {
                    // Without pos elements there is a single position with SubIndex -1, so
                    // ordering by page then key index yields that same position.
                    page = (from l in pagedKeyPositions orderby l.PageNumber, l.KeyIndex select new {l.PageNumber, l.KeyIndex}).First().PageNumber;
                    keyIndex = (from l in pagedKeyPositions orderby l.PageNumber, l.KeyIndex select new { l.PageNumber, l.KeyIndex }).First().KeyIndex;
                }

                // Only set the ARIA click position if there's one tile definition.
                if(pagedKeyPositions.Count == 1)
                {
                    // With exactly one position its kpc is taken even when it parsed as 0.
                    short? firstAriaClickKeyPosition = (from l in pagedKeyPositions select l.ARIAClickKeyPosition).FirstOrDefault();
                    ariaClickKeyPosition = firstAriaClickKeyPosition;
                }
			}

            bool immediateTransfer = ExtractImmediateTransferValue(theKeyEntry);

            // Throws BadLogicException for a speed dial whose directory reference is not
            // Corporate, Personal or GroupCall, before any database call is made.
            KeyLinkType linkType = CalculateLinkType(type, directoryRef);
            int? appearanceId = null;
            int? voiceServiceId = null;
            // Appearance reference Line fills appearanceId and Channel fills voiceServiceId, both
            // from the same parsed ae value. An ae of -9 leaves the chosen one null.
            if (appearanceRef == KeyAppearanceRef.Line)
            {
                appearanceId = directoryKeyAppearanceId;
            }
            else if(appearanceRef == KeyAppearanceRef.Channel)
            {
                voiceServiceId = directoryKeyAppearanceId;
            }
            if (type == KeyEntryType.SharedLine)
            {
                // A shared-line key always gets appearanceId from ae. If its reference was
                // Channel, both ids carry the same value.
                appearanceId = directoryKeyAppearanceId;
            }
            if (type == KeyEntryType.SpeedDial && linkType == KeyLinkType.Presence)
            {
                // A GroupCall speed dial is linked as Presence, and its de value becomes the voice
                // service id, replacing any value set from Channel above.
                voiceServiceId = directoryEntry;
            }

            int? subEntryForDb = null;
            // Sub-entry ids are resolved only when da is non-zero. Of the values CalculateLinkType
            // returns, CorporateDirectorySubEntry takes the first branch and
            // PersonalDirectorySubEntry the second; NoLink, Presence and Feature leave
            // subEntryForDb null.
            if (directoryAddress != 0)
            {
                if (linkType == KeyLinkType.DirectorySubEntry || linkType == KeyLinkType.CorporateDirectorySubEntry)
                {
                    // The corporate sub-entry is found by the pair de and da, and only its Id is
                    // passed on; directoryEntry keeps the raw de value.
                    CorporateDirectorySubEntry corpSub = theSettings.GetDirectoryKeySetupDomain().LoadCorporateDirectorySubEntryByExternalId(directoryEntry, directoryAddress);
                    subEntryForDb = corpSub.Id;
                }
                else if (linkType == KeyLinkType.DirectoryEntry || linkType == KeyLinkType.PersonalDirectorySubEntry)
                {
                    // The de value is looked up for this user and replaced by the stored entry's
                    // Id, which keyEntryOperation receives as directoryId. The sub-entry is then
                    // found under that Id by da.
                    PersonalDirectoryEntry personalEntry = theSettings.GetDirectoryKeySetupDomain().LoadPersonalDirectoryEntryByEntryId(theUserId, directoryEntry);
                    directoryEntry = personalEntry.Id;
                    PersonalDirectorySubEntry personalSub = theSettings.GetDirectoryKeySetupDomain().LoadPersonalDirectorySubEntryByEntryId(personalEntry.Id, directoryAddress);
                    subEntryForDb = personalSub.Id;
                }
            }
			
			// Arguments follow the delegate's parameter order. directoryEntry converts implicitly
			// to int? and is passed even for keys with no link.
			keyEntryOperation(linkType, directoryEntry, appearanceId, appearanceNumber, voiceServiceId, subEntryForDb, keyIndex, alertNumber, type,
                lineMode, page, readOnly, shortcut, presenceMode, alertEnabled, style, pagedKeyEntryID, immediateTransfer, tilePosition, tileSize, pagedKeyPositions, ariaClickKeyPosition);
		}

        /// <summary>
        /// Looks up the fixed key by index at page 1000 and deletes it. Only
        /// RowDoesNotExistException is swallowed, so a missing or non-numeric i attribute throws
        /// out of this method.
        /// </summary>
        private static void DeleteExistingFixedKeyEntry(Settings theSettings, int theUserId, XmlNode fixedKeyEntry)
        {
            try
            {
                short keyIndex = ExtractKeyIndexForFixedKey(fixedKeyEntry);
                KeyEntry keyEntry = theSettings.GetDirectoryKeySetupDomain().LoadKeyEntryByPosition(theUserId, null, null, keyIndex, 1000);
                theSettings.GetDirectoryKeySetupDomain().DeleteKeyEntry(keyEntry.Id);
            }
            catch (RowDoesNotExistException)
                // If the entry doesn't exist, then we're all good since we want to be able to keep doing our update without having to ensure the existance of preceding keys
            {
            }
        }

        /// <summary>
        /// existingKeyEntryId is set whenever a stored key is found, even when the type check then
        /// returns false.
        /// </summary>
        private static bool CanUpdateExistingFixedKeyEntry(Settings settings, int userId, XmlNode fixedKeyEntry, out int existingKeyEntryId)
        {
            try
            {
                short keyIndex = ExtractKeyIndexForFixedKey(fixedKeyEntry);
                KeyEntry keyEntry = settings.GetDirectoryKeySetupDomain().LoadKeyEntryByPosition(userId, null, null, keyIndex, 1000);
                existingKeyEntryId = keyEntry.Id;

                return CanUpdateExistingKeyType(keyEntry, fixedKeyEntry);
            }
            catch (RowDoesNotExistException)
            {
                existingKeyEntryId = -1;
                return false;
            }
        }

        /// <summary>
        /// The identity comes from the i attribute, the same attribute that fixed keys use as their
        /// key index.
        /// </summary>
        private static void DeleteExistingPagedKeyEntry(Settings settings, int userId, XmlNode pagedKeyEntry)
        {
            try
            {
                short pagedKeyIndentity = ExtractPagedKeyIdentityForPagedKey(pagedKeyEntry);
                KeyEntry keyEntry = settings.GetDirectoryKeySetupDomain().LoadKeyEntryByPagedKeyIdentity(userId, pagedKeyIndentity);
                settings.GetDirectoryKeySetupDomain().DeleteKeyEntry(keyEntry.Id);
            }
            catch (RowDoesNotExistException)
                // If the entry doesn't exist, then we're all good since we want to be able to keep doing our update without having to ensure the existance of preceding keys
            {
            }
        }

        /// <summary>
        /// Same shape as CanUpdateExistingFixedKeyEntry, keyed by paged key identity instead of
        /// position.
        /// </summary>
        private static bool CanUpdateExistingPagedKeyEntry(Settings settings, int userId, XmlNode pagedKeyEntry, out int existingKeyEntryId)
        {
            try
            {
                short pagedKeyIndentity = ExtractPagedKeyIdentityForPagedKey(pagedKeyEntry);
                KeyEntry keyEntry = settings.GetDirectoryKeySetupDomain().LoadKeyEntryByPagedKeyIdentity(userId, pagedKeyIndentity);
                existingKeyEntryId = keyEntry.Id;

                return CanUpdateExistingKeyType(keyEntry, pagedKeyEntry);
            }
            catch (RowDoesNotExistException)
            {
                // If the entry doesn't exist, then we're all good since we want to be able to keep doing our update without having to ensure the existance of preceding keys
                existingKeyEntryId = -1;
                return false;
            }
        }

        private bool IsKeyLinkedToPolicyKey(Settings settings, XmlNode keyEntryNode, int userId, out KeyEntry keyEntry)
        {
            // Parsed before the try, so a bad i attribute throws instead of returning false.
            short pagedKeyIndentity = ExtractPagedKeyIdentityForPagedKey(keyEntryNode);

            try
            {
                keyEntry = settings.GetDirectoryKeySetupDomain().LoadKeyEntryByPagedKeyIdentity(userId, pagedKeyIndentity);
            }
            catch (RowDoesNotExistException)
            {
                // A missing stored row means the key cannot be a policy key, and the caller falls
                // through to the normal update path.
                keyEntry = null;
                return false;
            }
            return keyEntry.IsUserPolicyKey;
        }

        /// <summary>
        /// Maps an entry type to the link kind stored with it. Types not listed, and the types
        /// grouped first, give KeyLinkType.NoLink.
        /// </summary>
        private static KeyLinkType CalculateLinkType(KeyEntryType zEntryType, KeyDirectoryRef zDirectoryRef)
        {
            KeyLinkType linkType = KeyLinkType.NoLink;
            switch (zEntryType)
            {
                case KeyEntryType.None:
                case KeyEntryType.Line:
                case KeyEntryType.Feature:
                case KeyEntryType.PagedKeyDisplay:
                case KeyEntryType.Status:
                case KeyEntryType.Direct:
                case KeyEntryType.DynamicLine:
                case KeyEntryType.AttendantConsole:
                case KeyEntryType.DoorbellLine:
                case KeyEntryType.Queue:
                    linkType = KeyLinkType.NoLink;
                    break;
                case KeyEntryType.Presence:
                case KeyEntryType.Group:
                case KeyEntryType.Listen:
                    linkType = KeyLinkType.Presence;
                    break;
                case KeyEntryType.FastBusy:
                case KeyEntryType.Application:
                case KeyEntryType.OpenWorksApplication:
                    linkType = KeyLinkType.Feature;
                    break;
                case KeyEntryType.SpeedDial:
                    // Speed dials are the only type whose link depends on the directory reference:
                    // Corporate and Personal map to the matching sub-entry link, GroupCall maps to
                    // Presence, and anything else throws.
                    if (zDirectoryRef == KeyDirectoryRef.Corporate)
                        linkType = KeyLinkType.CorporateDirectorySubEntry;
                    else if (zDirectoryRef == KeyDirectoryRef.Personal)
                        linkType = KeyLinkType.PersonalDirectorySubEntry;
                    else if (zDirectoryRef == KeyDirectoryRef.GroupCall)
                        linkType = KeyLinkType.Presence;
                    else
                        throw new BadLogicException("Need a directory type in order to create a speed-dial key entry.");
                    break;
            }

            return linkType;
        }

        /// <summary>
        /// Example: a stored Line key receiving a Line entry is updated in place. The same slot
        /// receiving a Feature entry, or any SpeedDial entry, is deleted and recreated.
        /// </summary>
        private static bool CanUpdateExistingKeyType(KeyEntry existingKey, XmlNode newKeyEntry)
        {
            KeyEntryType type = ExtractKeyEntryType(newKeyEntry);
            if (type == KeyEntryType.SpeedDial)
                return false; // Speed dials don't all have a type unique enough to be replaced in place, so just delete/recreate instead

            return existingKey.EntryType == type;
        }

        private static SoftClientApplicationType GetSoftClientType(InboundCommsMessage message)
        {
            // The ?. yields null when the element is missing, which is handled like an empty value
            // and gives None.
            string softClientTypeString = message.Message.XmlDocument.SelectSingleNode(kSoftClientTypeElementXPath)?.InnerXml;
            if (string.IsNullOrEmpty(softClientTypeString))
            {
                return SoftClientApplicationType.None;
            }
            else
            {
                // This Enum.Parse overload is case-sensitive and accepts names or numeric strings.
                // An unrecognised name throws ArgumentException, which is not caught here.
                return (SoftClientApplicationType)Enum.Parse(typeof(SoftClientApplicationType), softClientTypeString);
            }
        }
        #endregion

        #region Key Entry Extraction Helpers

        /// <summary>
        /// Builds the KeyEntryParams used by RemoveDeletableKeyPositions: all parsed fields, the
        /// source node, and the stored entry found by paged key identity.
        /// </summary>
        private KeyEntryParams ExtractPagedKeyData(Settings settings, int userId, XmlNode node)
        {
            short pagedKeyEntryID;
            KeyEntryType type;
            bool alertEnabled;
            short alertNumber;
            KeyStyle style;
            KeyLineMode lineMode;
            short shortcut;
            bool presenceMode;
            KeyDirectoryRef directoryRef;
            int directoryEntry;
            int directoryAddress;
            KeyAppearanceRef appearanceRef;
            int? directoryKeyAppearanceId;
            short appearanceNumber;
            KeyTilePosition? tilePosition;
            KeyTileSize? tileSize;
            List<KeyPositionParams> keyPositions;

            ExtractPagedKeyDetails(node, out pagedKeyEntryID, out type, out alertEnabled, out alertNumber, out style, out lineMode, out shortcut, out presenceMode,
                                   out directoryRef, out directoryEntry, out directoryAddress, out appearanceRef, out directoryKeyAppearanceId, out appearanceNumber, out tilePosition, out tileSize, out keyPositions);

            KeyEntryParams keyParams = new KeyEntryParams(pagedKeyEntryID, type, alertEnabled, alertNumber, style, lineMode, shortcut, presenceMode, directoryRef, directoryEntry,
                                                          directoryAddress, appearanceRef, directoryKeyAppearanceId, appearanceNumber, keyPositions);
            keyParams.SetSourceNode(node);

            try
            {
                keyParams.SetAssociatedKeyEntry(settings.GetDirectoryKeySetupDomain().LoadKeyEntryByPagedKeyIdentity(userId, pagedKeyEntryID));
            }
            catch
            {
                // Any exception from the lookup, not only a missing row, leaves the associated
                // entry null instead of failing the update.
                keyParams.SetAssociatedKeyEntry(null);
            }

            return keyParams;
        }

        /// <summary>
        /// Reads every fixed-key attribute. A missing required attribute (t, i, a, pr, s, dm, ro,
        /// sc, pres, dr, de, da, ar, ae or an) or an unparsable number is caught and rethrown as
        /// BadLogicException with a generic message, and the original exception is not attached.
        /// </summary>
        private void ExtractFixedKeyDetails(XmlNode fixedKeyEntry, out short keyIndex, out KeyEntryType type, out bool alertEnabled,
                                            out short profile, out KeyStyle style, out KeyLineMode lineMode, out bool readOnly,
                                            out short shortcut, out bool presenceMode, out KeyDirectoryRef directoryReference,
                                            out int directoryEntry, out int directoryAddress, out KeyAppearanceRef appearanceReference,
                                            out int? appearanceEntry, out short appearanceNumber, out KeyTilePosition? tilePosition, out KeyTileSize? tileSize, out short? ariaClickKeyPosition)
        {
            try
            {
                keyIndex = ExtractKeyIndexForFixedKey(fixedKeyEntry);
                type = ExtractKeyEntryType(fixedKeyEntry);
                alertEnabled = fixedKeyEntry.Attributes["a"].Value == "T";
                profile = Int16.Parse(fixedKeyEntry.Attributes["pr"].Value);
                style = ExtractKeyStyle(fixedKeyEntry);
                lineMode = ExtractKeyLineMode(fixedKeyEntry);
                readOnly = fixedKeyEntry.Attributes["ro"].Value == "T";
                shortcut = ExtractShortcutValue(type, fixedKeyEntry);
                presenceMode = fixedKeyEntry.Attributes["pres"].Value == "T";
                directoryReference = ExtractKeyDirectoryReference(fixedKeyEntry);
                directoryEntry = Int32.Parse(fixedKeyEntry.Attributes["de"].Value);
                directoryAddress = Int32.Parse(fixedKeyEntry.Attributes["da"].Value);
                appearanceReference = ExtractKeyAppearanceReference(fixedKeyEntry);
                appearanceEntry = ExtractAppearanceId(fixedKeyEntry);
                appearanceNumber = Int16.Parse(fixedKeyEntry.Attributes["an"].Value);

                string nodeTileXString = fixedKeyEntry.Attributes["tpx"]?.Value;
                string nodeTileYString = fixedKeyEntry.Attributes["tpy"]?.Value;

                // The tile position is set only when both tpx and tpy are non-blank; a blank or
                // missing one gives null. A non-numeric value throws and ends in
                // BadLogicException.
                tilePosition = !string.IsNullOrWhiteSpace(nodeTileXString) && !string.IsNullOrWhiteSpace(nodeTileYString) ?
                    new KeyTilePosition(Int16.Parse(nodeTileXString), Int16.Parse(nodeTileYString)) : (KeyTilePosition?)null;

                string nodeTileWidthString = fixedKeyEntry.Attributes["tpw"]?.Value;
                string nodeTileHeightString = fixedKeyEntry.Attributes["tph"]?.Value;
                // Same rule for size: both tpw and tph must be present and non-blank.
                tileSize = !string.IsNullOrWhiteSpace(nodeTileWidthString) && !string.IsNullOrWhiteSpace(nodeTileHeightString) ?
                    new KeyTileSize(Int16.Parse(nodeTileWidthString), Int16.Parse(nodeTileHeightString)) : (KeyTileSize?)null;

                // A missing or non-numeric kpc gives 0 rather than failing, unlike the tile values
                // above.
                bool didParseKPCValue = Int16.TryParse(fixedKeyEntry.Attributes[kKpcAttributeName]?.Value, out short kpcValue);
                ariaClickKeyPosition = didParseKPCValue ? kpcValue : (short)0;
            }
            catch
            {
                string error = "Failed to extract fixed key details";
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }
        }

        /// <summary>
        /// Takes the position with the highest SubIndex as the requested location. Its page, key
        /// index, tile values and sub index are copied into SwapKeyParams alongside the paged key
        /// identity.
        /// </summary>
        private static void ExtractSwapKeyDetails(XmlNode pagedKeyEntry, out SwapKeyParams keyParams)
        {
            try
            {
                short pagedKeyIndentity;
                KeyEntryType type;
                bool alertEnabled;
                short alertNumber;
                KeyStyle style;
                KeyLineMode lineMode;
                short shortcut;
                bool presenceMode;
                KeyDirectoryRef directoryReference;
                int directoryEntry;
                int directoryAddress;
                KeyAppearanceRef appearanceReference;
                int? appearanceEntry;
                short appearanceNumber;
                KeyTilePosition? tilePosition;
                KeyTileSize? tileSize;
                List<KeyPositionParams> keyPositions;

                ExtractPagedKeyDetails(pagedKeyEntry, out pagedKeyIndentity, out type, out alertEnabled, out alertNumber, out style, out lineMode, out shortcut, out presenceMode,
                    out directoryReference, out directoryEntry, out directoryAddress, out appearanceReference, out appearanceEntry, out appearanceNumber, out tilePosition, out tileSize, out keyPositions);


                var keyPosition = (from l in keyPositions orderby l.SubIndex descending select new
                                                                                               {
                                                                                                   l.PageNumber,
                                                                                                   l.KeyIndex,
                                                                                                   l.TileX,
                                                                                                   l.TileY,
                                                                                                   l.TileWidth,
                                                                                                   l.TileHeight,
                                                                                                   l.SubIndex
                                                                                               }).First();

                keyParams = new SwapKeyParams
                                {
                                    PagedKeyIdentity = pagedKeyIndentity,
                                    KeyIndex = keyPosition.KeyIndex,
                                    Page = keyPosition.PageNumber,
                                    TileX = keyPosition.TileX,
                                    TileY = keyPosition.TileY,
                                    TileWidth = keyPosition.TileWidth,
                                    TileHeight = keyPosition.TileHeight,
                                    SubIndex = keyPosition.SubIndex
                                };
            }
            catch
            {
                string error = "Failed to extract swap key details";
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }
        }

        /// <summary>
        /// Paged counterpart of ExtractFixedKeyDetails. It needs the same attributes except ro, and
        /// adds a position list built from pos children or, when there are none, from the entry's
        /// own p and l.
        /// </summary>
        private static void ExtractPagedKeyDetails(XmlNode pagedKeyEntry, out short pagedKeyIndentity, out KeyEntryType type, out bool alertEnabled,
                                    out short profile, out KeyStyle style, out KeyLineMode lineMode,
                                    out short shortcut, out bool presenceMode, out KeyDirectoryRef directoryReference,
                                    out int directoryEntry, out int directoryAddress, out KeyAppearanceRef appearanceReference,
                                    out int? appearanceEntry, out short appearanceNumber, out KeyTilePosition? tilePosition, out KeyTileSize? tileSize, out List<KeyPositionParams> keyPositions)
        {
            try
            {
                pagedKeyIndentity = ExtractPagedKeyIdentityForPagedKey(pagedKeyEntry);
                type = ExtractKeyEntryType(pagedKeyEntry);
                alertEnabled = pagedKeyEntry.Attributes["a"].Value == "T";
                profile = Int16.Parse(pagedKeyEntry.Attributes["pr"].Value);
                style = ExtractKeyStyle(pagedKeyEntry);
                lineMode = ExtractKeyLineMode(pagedKeyEntry);
                shortcut = ExtractShortcutValue(type, pagedKeyEntry);
                presenceMode = pagedKeyEntry.Attributes["pres"].Value == "T";
                directoryReference = ExtractKeyDirectoryReference(pagedKeyEntry);
                directoryEntry = Int32.Parse(pagedKeyEntry.Attributes["de"].Value);
                directoryAddress = Int32.Parse(pagedKeyEntry.Attributes["da"].Value);
                appearanceReference = ExtractKeyAppearanceReference(pagedKeyEntry);
                appearanceEntry = ExtractAppearanceId(pagedKeyEntry);
                appearanceNumber = Int16.Parse(pagedKeyEntry.Attributes["an"].Value);

                // Pull out our X, Y, Width, Height if defined.
                string nodeTileXString = pagedKeyEntry.Attributes["tpx"]?.Value;
                string nodeTileYString = pagedKeyEntry.Attributes["tpy"]?.Value;
                tilePosition = !String.IsNullOrWhiteSpace(nodeTileXString) && !String.IsNullOrWhiteSpace(nodeTileYString) ?
                    new KeyTilePosition(Int16.Parse(nodeTileXString), Int16.Parse(nodeTileYString)) : (KeyTilePosition?)null;

                string nodeTileWidthString = pagedKeyEntry.Attributes["tpw"]?.Value;
                string nodeTileHeightString = pagedKeyEntry.Attributes["tph"]?.Value;
                tileSize = !String.IsNullOrWhiteSpace(nodeTileWidthString) && !String.IsNullOrWhiteSpace(nodeTileHeightString) ?
                    new KeyTileSize(Int16.Parse(nodeTileWidthString), Int16.Parse(nodeTileHeightString)) : (KeyTileSize?)null;

                keyPositions = new List<KeyPositionParams>();
                XmlNodeList childKeyPositions = pagedKeyEntry.SelectNodes(kKeyPositionElementTag);
                if (childKeyPositions.Count > 0)
                {
                    foreach (XmlNode pos in childKeyPositions)
                    {
                        // The p value is incremented by one: p="0" becomes page 1 and p="2"
                        // becomes page 3.
                        short pageNumber = (short)(Int16.Parse(pos.Attributes["p"].Value) + 1);
                        short keyIndex = Int16.Parse(pos.Attributes["l"].Value);
                        short subIndex = Int16.Parse(pos.Attributes["si"].Value);
                        // kpc is optional per position and becomes 0 when it is missing or
                        // invalid.
                        bool didParseKPCValue = Int16.TryParse(pos.Attributes[kKpcAttributeName]?.Value, out short kpcValue);

                        // Pull out our nodes x, y, width, and height
                        // Note that any nodes sent from the client as a separate key position will have this overwritten
                        // if it is the primary key. This is done through the primary key node. i.e. the KPC or sub index
                        // of 0/1 will have this data.
                        short? keyPositionTileX = ExtractKeyEntryTileX(pos);
                        short? keyPositionTileY = ExtractKeyEntryTileY(pos);
                        short? keyPositionTileWidth = ExtractKeyEntryTileWidth(pos);
                        short? keyPositionTileHeight = ExtractKeyEntryTileHeight(pos);
                        
                        KeyPositionParams keyPosition = new KeyPositionParams(didParseKPCValue ? kpcValue : (short)0, subIndex, pageNumber, keyIndex);
                        keyPosition.SetTilePosition(keyPositionTileX, keyPositionTileY);
                        keyPosition.SetTileSize(keyPositionTileWidth, keyPositionTileHeight);
                        keyPositions.Add(keyPosition);
                    }
                }
                else
                {
                    // Entries without pos children produce exactly one position, with kpc 0 and
                    // SubIndex -1, built from the entry's p (plus one) and l attributes.
                    short pageNumber = (short)(Int16.Parse(pagedKeyEntry.Attributes["p"].Value) + 1);
                    short keyIndex = Int16.Parse(pagedKeyEntry.Attributes["l"].Value);
                    keyPositions.Add(new KeyPositionParams(0, -1, pageNumber, keyIndex));
                }

                // If there's only one definition, we'll use the tile position and tile size defintions. Otherwise these are null.
                if (keyPositions.Count == 1 && !tilePosition.HasValue && !tileSize.HasValue)
                {
                    // The copy happens only when the entry set neither tile position nor tile
                    // size. If the entry set just one of them, the position's values are not used
                    // for the other.
                    tilePosition = keyPositions.First().TilePosition;
                    tileSize = keyPositions.First().TileSize;
                }
            }
            catch
            {
                string error = "Failed to extract paged key details";
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }
        }

        private static short ExtractKeyIndexForFixedKey(XmlNode keyEntry)
        {
            return ExtractKeyEntryId(keyEntry);
        }

        private static short ExtractPagedKeyIdentityForPagedKey(XmlNode keyEntry)
        {
            return ExtractKeyEntryId(keyEntry);
        }

        private static short ExtractKeyEntryId(XmlNode keyEntry)
        {
            // Both the fixed key index and the paged key identity are the Int16 value of attribute
            // i. A missing attribute throws NullReferenceException, and a value outside the short
            // range throws OverflowException.
            return Int16.Parse(keyEntry.Attributes["i"].Value);
        }

        private static KeyEntryType ExtractKeyEntryType(XmlNode keyEntry)
        {
            KeyEntryType type = KeyEntryType.None;
            string typeValue = keyEntry.Attributes["t"].Value;
            // CommsAttributeHelper maps the comms string to the enum. An unmapped value is logged
            // and raised as BadLogicException naming that value.
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(typeValue, ref type))
            {
                string error = string.Format("Failed to determine the key entry type for {0}", typeValue);
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }

            return type;
        }

        private static KeyStyle ExtractKeyStyle(XmlNode keyEntry)
        {
            // The s value is cast straight to KeyStyle, so any integer is accepted, including
            // values with no named member.
            return (KeyStyle)Int32.Parse(keyEntry.Attributes["s"].Value);
        }

        private static KeyLineMode ExtractKeyLineMode(XmlNode keyEntry)
        {
            KeyLineMode linemode = KeyLineMode.SingleLineMode;
            // Same mapping and failure rule as ExtractKeyEntryType, applied to the dm attribute.
            string modeValue = keyEntry.Attributes["dm"].Value;
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(modeValue, ref linemode))
            {
                string error = string.Format("Failed to determine the key line mode for {0}", modeValue);
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }
            return linemode;
        }

        private static KeyDirectoryRef ExtractKeyDirectoryReference(XmlNode keyEntry)
        {
            KeyDirectoryRef dir = KeyDirectoryRef.None;
            // Same rule, applied to the dr attribute; the result decides the speed-dial branch in
            // CalculateLinkType.
            string dirValue = keyEntry.Attributes["dr"].Value;
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(dirValue, ref dir))
            {
                string error = string.Format("Failed to determine the key directory reference for {0}", dirValue);
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }

            return dir;
        }

        private static KeyAppearanceRef ExtractKeyAppearanceReference(XmlNode keyEntry)
        {
            KeyAppearanceRef app = KeyAppearanceRef.None;
            // Same rule, applied to the ar attribute; the result decides whether ae fills the
            // appearance id or the voice service id.
            string appValue = keyEntry.Attributes["ar"].Value;
            if (!CommsAttributeHelper.GetEnumValueForCommsValueString(appValue, ref app))
            {
                string error = string.Format("Failed to determine the key appearance reference for {0}", appValue);
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }

            return app;
        }

        private static bool ExtractImmediateTransferValue(XmlNode keyEntry)
        {
            // The attribute is optional: absent, or any value other than "T", gives false.
            return keyEntry.Attributes["it"] != null && keyEntry.Attributes["it"].Value == "T";
        }

        private static short ExtractShortcutValue(KeyEntryType type, XmlNode keyEntry)
        {
            // Shortcut comes down with an off-by-one error from the device
            var value = Int16.Parse(keyEntry.Attributes["sc"].Value);
            // Only Direct keys are adjusted: sc="4" gives 5 for a Direct key and 4 for every other
            // type.
            if (type == KeyEntryType.Direct)
                return (short)(value + 1);

            return value;
        }

        private static int? ExtractAppearanceId(XmlNode keyEntry)
        {
            int id = Int32.Parse(keyEntry.Attributes["ae"].Value);
            // An ae of -9 is returned as null, which leaves appearanceId and voiceServiceId unset
            // in PerformKeyEntryOperation unless another rule there fills them.
            if (id == -9)
                return null;
            return id;
        }

        private static void ExtractAlertSettings(XmlNode keyEntry, out short alertNumber, out bool alertEnabled)
        {
            try
            {
                // Reads the same a and pr attributes as the full extractors, for the policy-key
                // path that updates only the alert.
                alertEnabled = keyEntry.Attributes["a"].Value == "T";
                alertNumber = Int16.Parse(keyEntry.Attributes["pr"].Value);
            }
            catch
            {
                string error = "Failed to extract alert settings from paged key.";
                CommsHandlerLogger.Log.Error(error);
                throw new BadLogicException(error);
            }
        }

        /// <summary>
        /// Returns null when the attribute is missing or not a valid short, so a bad per-position
        /// tile value never throws. Example: tpx="12" gives 12 and tpx="x" gives null.
        /// </summary>
        private static short? ExtractKeyEntryNullableShortAttribute(XmlNode keyEntry, string attribute)
        {
            if (keyEntry.Attributes[attribute] == null)
                return null;
            else
            {
                if (Int16.TryParse(keyEntry.Attributes[attribute].Value, out short result))
                    return result;
                return null;
            }
        }

        private static short? ExtractKeyEntryTileX(XmlNode keyEntry) => ExtractKeyEntryNullableShortAttribute(keyEntry, "tpx");
        private static short? ExtractKeyEntryTileY(XmlNode keyEntry) => ExtractKeyEntryNullableShortAttribute(keyEntry, "tpy");
        private static short? ExtractKeyEntryTileWidth(XmlNode keyEntry) => ExtractKeyEntryNullableShortAttribute(keyEntry, "tpw");
        private static short? ExtractKeyEntryTileHeight(XmlNode keyEntry) => ExtractKeyEntryNullableShortAttribute(keyEntry, "tph");
        #endregion
        #region Key Sorting Helpers
        /// <summary>
        /// For a SoftClient with more than one node, sorts the CloneXmlNodes list by the first pos
        /// kpc. When GetAddedKeyARIAClickPosition reports an added kpc equal to the smallest kpc,
        /// keys run highest kpc first; otherwise lowest first. Example: kpc values 1, 2, 3 with the
        /// added key at 1 give 3, 2, 1, while an added key at 2 or 3 gives 1, 2, 3. A single node,
        /// or any other client type, uses LegacyPagedKeysSort.
        /// </summary>
        private IOrderedEnumerable<XmlNode> SortPagedKeys(List<XmlNode> nodeList, SoftClientApplicationType softClientType)
        {
            IOrderedEnumerable<XmlNode> sortedPagedKeys = null;
            if(softClientType == SoftClientApplicationType.SoftClient)
            {
                List<XmlNode> cloneOfNodeList = nodeList.CloneXmlNodes();

                if (cloneOfNodeList.Count() > 1)
                {
                    int? KPCOperation = cloneOfNodeList.GetAddedKeyARIAClickPosition(kPosElementXPath, kNewAttributeName, kKpcAttributeName);

                    if(KPCOperation != null)
                    {
                        IEnumerable<int> kpcValues = cloneOfNodeList.GetAttributeIntValuesByXPath(kPosElementXPath, kKpcAttributeName);
                        int min = kpcValues.Min();
                        int max = kpcValues.Max();

                        if(KPCOperation == min)
                            sortedPagedKeys = cloneOfNodeList.OrderByDescending(node => node.GetFirstMatchingAttributeValue(kPosElementXPath, kKpcAttributeName));
                        else if(KPCOperation == max)
                            sortedPagedKeys = cloneOfNodeList.OrderBy(node => node.GetFirstMatchingAttributeValue(kPosElementXPath, kKpcAttributeName));
                    }

                    if(sortedPagedKeys == null)
                        sortedPagedKeys = cloneOfNodeList.OrderBy(node => node.GetFirstMatchingAttributeValue(kPosElementXPath, kKpcAttributeName));
                }
                else
                {
                    sortedPagedKeys = nodeList.LegacyPagedKeysSort(kPosElementXPath);
                }
            }
            else
            {
                sortedPagedKeys = nodeList.LegacyPagedKeysSort(kPosElementXPath);
            }

            return sortedPagedKeys;
        }

        private IOrderedEnumerable<XmlNode> SortFixedKeys(IEnumerable<XmlNode> nodeList, SoftClientApplicationType softClientType)
        {
            // Every branch returns an ordering of the list built by CloneXmlNodes, while the kpc
            // bounds are read from the original nodes.
            List<XmlNode> cloneOfNodeList = nodeList.CloneXmlNodes();

            // Uses the kpc of the first entry with new="T". Unlike paged keys, a kpc that is
            // neither the minimum nor the maximum, or no new entry at all, falls back to
            // LegacyFixedKeysSort.
            if(softClientType == SoftClientApplicationType.SoftClient && cloneOfNodeList.Count() > 1)
            {
                string AriaClickAttributeValue = nodeList.Select(node => { return new { newValue = node.Attributes[kNewAttributeName]?.Value, kpcValue = node.Attributes[kKpcAttributeName]?.Value }; })
                                                    .Where(t => t.newValue == "T")
                                                    .FirstOrDefault()?.kpcValue;

                if(!AriaClickAttributeValue.IsNullOrEmpty())
                {
                    // Int32.Parse throws if that kpc is not a number, since IsNullOrEmpty only
                    // filters out a missing or empty value.
                    int newAriaClickKPC = Int32.Parse(AriaClickAttributeValue);
                    // Only 1 edit can happen at a time, so the KPC will either be the minimum
                    // meaning we removed an Aria Click and added a new one
                    // or the maximum, meaning we're adding a new Aria Click
                    IEnumerable<int?> kpcValues = nodeList.GetAttributeIntValues(kKpcAttributeName);
                    // Min and Max over int? skip null values, so entries without a kpc do not
                    // affect the bounds. When a bound is null, the comparison below with
                    // newAriaClickKPC is false.
                    int? min = kpcValues.Min();
                    int? max = kpcValues.Max();

                    if(newAriaClickKPC == min)
                    {
                        return cloneOfNodeList.OrderByDescending(node => node.GetAttributeIntValue(kKpcAttributeName));
                    }
                    else if(newAriaClickKPC == max)
                    {
                        return cloneOfNodeList.OrderBy(node => node.GetAttributeIntValue(kKpcAttributeName));
                    }
                }
            }

            // Reached with a single entry, a non-SoftClient type, no new entry, or a new kpc
            // strictly between the bounds.
            return cloneOfNodeList.LegacyFixedKeysSort();
        }
        #endregion
    }
}
