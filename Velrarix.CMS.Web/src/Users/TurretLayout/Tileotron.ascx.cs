/*
 * Emits the client script that builds a user's tile layout in the browser. While
 * JavascriptInitialisationRequired is set, OnPreRender registers the TileLayout.js template and a
 * startup script. That script initialises the layout, adds one tile per key entry, fills empty
 * cells and runs any appended script. Tiles come either from virtual key entries, placed by a
 * first-fit search over 8-by-10 grids starting at page 1001, or from pinned entries plus those of
 * the current page. The host supplies the current page, speaker page, user and move-key position
 * through four delegate setters, which must be set before rendering.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;
using User = Velrarix.CMS.BusinessModel.User;
using Velrarix.CMS.Web.Controls.TurretLayout;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public class Tileotron : UserControl
    {
        private const string TileLayout_ScriptBlockKey = "TileLayout";
        private const string TileLayout_StartupScriptKey = "TileLayoutStartup";
        public const string AjaxCommand_TileClicked = "TileClick";
        public const string AjaxCommand_NewTileButtonClicked = "NewTileButtonClick";
        public const string AjaxCommand_DragTileButtonClicked = "DragTileButtonClick";
        /// <summary>
        /// Cleared once the scripts are registered, so they are emitted only during a render for
        /// which the host has set it.
        /// </summary>
        private bool _JavascriptInitialisationRequired;
        /// <summary>
        /// Supplied by the host through the setters below and invoked while the script is built; an
        /// unset delegate throws NullReferenceException when called.
        /// </summary>
        private GetShortDelegate GetCurrentPage;
        private GetShortDelegate GetCurrentSpeakerPage;
        private GetIntegerDelegate GetUserID;
        private GetIntegerDelegate GetMoveKeyPositionId;
        /// <summary>
        /// Appended to the startup script after all tiles are added and the empty cells are
        /// completed.
        /// </summary>
        private string PostTileotronInitialisationJavascript = string.Empty;

        protected Panel TileotronPanel;
        protected HtmlGenericControl tileotron;

        public GetShortDelegate GetCurrentPageMethod
        {
            set { GetCurrentPage = value; }
        }

        public GetShortDelegate GetCurrentSpeakerPageMethod
        {
            set { GetCurrentSpeakerPage = value; }
        }

        public GetIntegerDelegate GetUserIDMethod
        {
            set { GetUserID = value; }
        }

        public GetIntegerDelegate GetMoveKeyPositionIdMethod
        {
            set { GetMoveKeyPositionId = value; }
        }

        public bool JavascriptInitialisationRequired
        {
            private get { return _JavascriptInitialisationRequired; }
            set { _JavascriptInitialisationRequired = value; }
        }

        /// <summary>
        /// Calls accumulate, so script added several times runs in the order it was added.
        /// </summary>
        public void AddPostTileotronInitialisationJavascript(string javascript)
        {
            PostTileotronInitialisationJavascript += javascript;
        }
        
        private string GenerateJavascriptToAddTile(TileInfo tile)
        {
            // The host delegate is invoked again for every tile checked.
            if (tile.PositionId == GetMoveKeyPositionId())
            {
                //Hide this key on the turretLayout since the Control Key is in charge of its position
                return String.Empty;
            }

            // The arguments go as x, width, y, height, in that order. The label is escaped for use
            // inside single quotes, and booleans are lower-cased to JavaScript true or false.
            return String.Format(
                "tileotronVM.addTile({0}, '{1}', {2}, {3}, {4}, {5}, '{6}', {7}, {8}, {9}, {10}, {11}, '{12}');",
                tile.Id,
                WebCommon.EncodeJsString(tile.Label),
                tile.Position.X,
                tile.Size.Width,
                tile.Position.Y,
                tile.Size.Height,
                CssStyleAttribute.GetString(tile.Style),
                tile.IsPinned.ToString().ToLower(),
                tile.IsSpeakerPinned.ToString().ToLower(),
                tile.IsLocked.ToString().ToLower(),
                (int)tile.Type,
                tile.KeyIndex,
                Velrarix.CMS.Web.Controls.TurretLayout.ScreenKey.GetAudioDeviceId(tile.Type, tile.KeyIndex));
        }


        /// <summary>
        /// Only speaker channel entries change. The key associated with the speaker page lends the
        /// tile its style and label; that page is the host's speaker page when paging is allowed,
        /// otherwise 1. The tile counts as speaker pinned exactly when paging is not allowed,
        /// whether or not an associated key exists.
        /// </summary>
        private void UpdateTileInfoWithSpeakerChannelDataIfRequired(DirectoryKeySetup bp, ref TileInfo tileToUpdate, KeyEntry key)
        {
            if (key.EntryType == KeyEntryType.SpeakerChannel)
            {
                SpeakerKey speakerKey = ((SpeakerChannelKeyEntry)key).SpeakerKey;

                int? associatedKeyId = speakerKey.GetAssociatedKey(speakerKey.AllowPaging ? GetCurrentSpeakerPage() : 1);

                if (associatedKeyId != null)
                {
                    KeyEntry associatedKey = bp.LoadKeyEntry(associatedKeyId.Value);
                    associatedKey = bp.LoadRefForKeyEntry(associatedKey);

                    tileToUpdate.Style = associatedKey.Style;
                    tileToUpdate.Label = associatedKey.GetLabel();
                }
                tileToUpdate.IsSpeakerPinned = !speakerKey.AllowPaging;
            }
        }

        private string GenerateJavascriptToCreateTileotron()
        {
            string tiles = string.Empty;

            // On a virtual page, all virtual tiles are positioned afresh and only those landing on
            // the current page are emitted, so positions follow the order in which
            // ListVirtualTiles returns entries.
            if (BusinessModel.Page.IsVirtualPageNumber(GetCurrentPage()))
            {
                //If a virtual Tile place it on the active page
                List<TileInfo> positionedTiles = new List<TileInfo>();
                GeneratePositionsForVirtualTiles(GetUserID(), positionedTiles, true);

                foreach (TileInfo virtualTileInfo in positionedTiles)
                {
                    if (virtualTileInfo.Page == GetCurrentPage())
                        tiles += GenerateJavascriptToAddTile(virtualTileInfo);
                }
            }
            else
            //If not a virtual Tile
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    DirectoryKeySetup dirKeySetupBp = settings.GetDirectoryKeySetupDomain();
                    User user = settings.GetUserDomain().LoadUser(GetUserID());
                    // The pinned entries and the current-page entries are each listed and then
                    // resolved through ListRefForKeyEntries before any tiles are built.
                    ReadOnlyCollection<KeyEntry> pinnedTileKeyEntries = dirKeySetupBp.ListPinnedTiles(GetUserID());
                    ReadOnlyCollection<KeyEntry> pinnedTileKeyEntriesWithReference = dirKeySetupBp.ListRefForKeyEntries(pinnedTileKeyEntries);
                    ReadOnlyCollection<KeyEntry> keyEntriesForCurrentPage = dirKeySetupBp.ListPagedTiles(GetUserID(), GetCurrentPage());
                    ReadOnlyCollection<KeyEntry> keyEntriesWithReferenceForCurrentPage = dirKeySetupBp.ListRefForKeyEntries(keyEntriesForCurrentPage);

                    foreach (KeyEntry pinnedTileKeyEntry in pinnedTileKeyEntriesWithReference)
                    {
                        // Pinned entries use 1000 as their page, the same value passed to
                        // CreateTileInfoFromKeyEntry below. They are skipped unless that key
                        // position has a tile position, a check that current-page entries do not
                        // get.
                        KeyPosition keyPos = pinnedTileKeyEntry.GetKeyPositionForPageOrFirst(1000);

                        if (KeyEntry.IsValidTypeForTile(pinnedTileKeyEntry.EntryType) && keyPos.HasTilePosition)
                        {
                            TileInfo pinnedTile = TileInfo.CreateTileInfoFromKeyEntry(user, pinnedTileKeyEntry, 1000);
                            UpdateTileInfoWithSpeakerChannelDataIfRequired(dirKeySetupBp, ref pinnedTile, pinnedTileKeyEntry);
                            tiles += GenerateJavascriptToAddTile(pinnedTile);
                        }
                    }
                    //Create TileDefinitions and generate the Javascript to add the tiles to the Tileotron
                    foreach (KeyEntry keyEntry in keyEntriesWithReferenceForCurrentPage)
                    {
                        if (KeyEntry.IsValidTypeForTile(keyEntry.EntryType))
                        {
                            TileInfo pagedTile = TileInfo.CreateTileInfoFromKeyEntry(user, keyEntry, GetCurrentPage());
                            UpdateTileInfoWithSpeakerChannelDataIfRequired(dirKeySetupBp, ref pagedTile, keyEntry);
                            tiles += GenerateJavascriptToAddTile(pagedTile);
                        }
                    }
                }
            }
            return tiles;
        }

        #region Virtual Tiles

        /// <summary>
        /// First fit: rows are tried from 1 to 10 and, within each row, columns from 1 to 8. The
        /// first spot whose whole rectangle overlaps no tile on this page is returned. For example,
        /// a 2-wide, 1-high tile on a page holding a 2-wide tile at (1,1) tries x=1 and x=2, which
        /// both overlap, and lands at (3,1).
        /// </summary>
        private TileInfo FindFreePosition(
            User user, 
            List<TileInfo> positionedTiles, 
            ref short page, 
            KeyEntry keyEntry, 
            short tileWidth, 
            short tileHeight, 
            bool isFullKeyEntryLoaded)
        {
            TileInfo virtualTileInfo = null;

            for (short topY = 1; topY <= 10; topY++)
            {
                // Rows whose bottom edge would pass row 10 are skipped.
                short bottomY = (short)(topY + tileHeight - 1);

                if (bottomY <= 10)
                {
                    for (short leftX = 1; leftX <= 8; leftX++)
                    {
                        short rightX = (short)(leftX + tileWidth - 1);

                        // Breaks rather than continuing, since further columns only move the tile
                        // further right.
                        if (rightX > 8)
                                break;

                        if (IsPositionOccupied(positionedTiles, leftX, rightX, topY, bottomY, page) == false)
                        {
                            virtualTileInfo =
                                TileInfo.CreateVirtualTileFromKey(
                                user,
                                keyEntry,
                                page,
                                new KeyTilePosition(leftX, topY),
                                new KeyTileSize(tileWidth, tileHeight),
                                isFullKeyEntryLoaded);

                            return virtualTileInfo;
                        }
                    }
                }
            }

            //If a position was not found it means the page is full so call the method again with the next page to see if there is any free space
            if (virtualTileInfo == null)
            {
                // The page advances through the ref parameter, so the caller's counter moves too,
                // and later tiles start their search on this page rather than on earlier ones.
                page++;
                return FindFreePosition(user, positionedTiles, ref page, keyEntry, tileWidth, tileHeight, isFullKeyEntryLoaded);
            }

            return virtualTileInfo;
        }

        /// <summary>
        /// Two inclusive ranges overlap when each starts no later than the other ends; both the
        /// column ranges and the row ranges must overlap, on the same page. For example, columns
        /// 3..4 against 1..2 give 3 &lt;= 2, which is false, so there is no overlap.
        /// </summary>
        private bool IsPositionOccupied(List<TileInfo> positionedTiles, short x, short x2, short y, short y2, short page)
        {
            foreach (TileInfo positionedTile in positionedTiles)
            {
                short tilexLeftTopX = positionedTile.Position.X;
                short tilexLeftTopX2 = (short)(tilexLeftTopX + positionedTile.Size.Width - 1);
                short tileYLeftTopY = positionedTile.Position.Y;
                short tileXLeftTopY2 = (short)(tileYLeftTopY + positionedTile.Size.Height - 1);

                if (x <= tilexLeftTopX2 && x2 >= tilexLeftTopX)
                {
                    if (y <= tileXLeftTopY2 && y2 >= tileYLeftTopY)
                    {
                        if (positionedTile.Page == page)
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends one positioned tile per virtual key entry to the given list. The list doubles as
        /// the occupancy map, so tiles already in it block their cells.
        /// </summary>
        public void GeneratePositionsForVirtualTiles(int userId, List<TileInfo> positionedVirtualTiles, bool loadReferencesForKeys)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                DirectoryKeySetup dirKeySetupBp = settings.GetDirectoryKeySetupDomain();

                User user = settings.GetUserDomain().LoadUser(GetUserID());

                ReadOnlyCollection<KeyEntry> keyEntriesForVirtualTiles = dirKeySetupBp.ListVirtualTiles(userId);
                ReadOnlyCollection<KeyEntry> keyEntryRefForTiles = null;

                // Without references, the raw entries are placed and the speaker channel update is
                // skipped; the same flag tells CreateVirtualTileFromKey whether full entries were
                // loaded.
                if (loadReferencesForKeys)
                    keyEntryRefForTiles = dirKeySetupBp.ListRefForKeyEntries(keyEntriesForVirtualTiles);
                else
                    keyEntryRefForTiles = keyEntriesForVirtualTiles;

                // Shared by all entries through ref, so placement continues from the page the
                // previous tile reached.
                short startingLocationPageNumber = 1001;
                foreach (KeyEntry keyEntry in keyEntryRefForTiles)
                {
                    // Each entry's size is its type's default tile size, converted to a width and
                    // a height in cells.
                    Velrarix.CMS.Web.Controls.TurretLayout.TileSize uiKeyType = (Velrarix.CMS.Web.Controls.TurretLayout.TileSize)DefaultTileSizeAttribute.GetDefaultSize(Velrarix.CMS.Web.Controls.TurretLayout.TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType(keyEntry.EntryType, TurretLayoutType.TileLayout));
                    short tileWidth = Velrarix.CMS.Web.Controls.TurretLayout.TurretLayoutHelper.GetTileWidthCellCount(uiKeyType);
                    short tileHeight = Velrarix.CMS.Web.Controls.TurretLayout.TurretLayoutHelper.GetTileHeightCellCount(uiKeyType);

                    TileInfo virtualTileInfo = FindFreePosition(user, positionedVirtualTiles, ref startingLocationPageNumber, keyEntry, tileWidth, tileHeight,loadReferencesForKeys);

                    if (loadReferencesForKeys)
                        UpdateTileInfoWithSpeakerChannelDataIfRequired(dirKeySetupBp, ref virtualTileInfo, keyEntry);

                    positionedVirtualTiles.Add(virtualTileInfo);
                }
            }
        }
        
        #endregion
        
        protected override void OnPreRender(EventArgs e)
        {
            if (JavascriptInitialisationRequired)
            {
                // The arguments fill the numbered placeholders marked in the inline comments; the
                // last one is true only when the debugging access level is at least 1.
                WebCommon.RegisterClientScriptBlockFormat(
                    TileLayout_ScriptBlockKey,
                    "~/Scripts/TileLayout.js",
                    tileotron.ClientID /*[0]*/,
                    AjaxCommand_TileClicked /*[1]*/,
                    '|' /*[2]*/,
                    15 /*[3]*/,
                    16 /*[4]*/,
                    1 /*[5]*/,
                    1 /*[6]*/,
                    2 /*[7]*/,
                    3 /*[8]*/,
                    4 /*[9]*/,
                    this.Parent.ClientID /*[10]*/,
                    AjaxCommand_NewTileButtonClicked /*[11]*/,
                    AjaxCommand_DragTileButtonClicked /*[12]*/,
                    -1 /*[13]*/,
                    1 /*[14]*/,
                    17 /*[15]*/,
                    18 /*[16]*/,
                    10 /*[17]*/,
                    ((int)DebuggingAccessControl.DebuggingAccessLevel >= 1).ToString().ToLower() /*[18]*/);
                    

                // The order matters: initTileotron runs first, then the addTile calls, then
                // completeWithEmptyCells, then the appended script.
                WebCommon.RegisterClientStartupScript(
                    TileLayout_StartupScriptKey,
                    String.Format(
                    "initTileotron();{0}{1}{2}",
                    GenerateJavascriptToCreateTileotron(),
                    "tileotronVM.completeWithEmptyCells();",
                    PostTileotronInitialisationJavascript),
                    true);

                JavascriptInitialisationRequired = false;
            }
            base.OnPreRender(e);
        }
    }
}
