/*
 * Drives the editor for one user's tile turret layout. A tile, page or speaker page is chosen,
 * loaded into its data-entry panel, and adds, edits, deletes, moves, aliases and pin changes are
 * written back through the directory key setup domain. State kept across postbacks lives in
 * ViewState: the layout mode, current page, key entry and position ids, the pinned flag, and row
 * versions captured at load time, which later updates send back. Client tile actions arrive as
 * pipe-separated AJAX commands, and toolbar and paging clicks arrive as events. Handlers typically
 * switch mode, reload data and set Tileotron.JavascriptInitialisationRequired. OnPreRender then
 * derives tab, toolbar and button states from the final mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Classes;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Audit;
    using Velrarix.CMS.Business.Audit;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Controls.TurretLayout;
    using Velrarix.CMS.BusinessModel.Users;
    using PageEventArgs = Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs;
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

    public partial class TileLayout : ContentControl
    {
        #region Private Constants

        /// <summary>
        /// Sentinel used for "no position" in several places: the X and Y of an unset TilePosition,
        /// an unknown CurrentKeyIndex, a missing audit key index, and the "no restriction" value
        /// given to PagingControls.DisabledAllPagesExceptThisPage.
        /// </summary>
        private const short kInvalidPosition = -1;

        /// <summary>
        /// Key under which OnPreRender registers the resize script block, so repeated registrations
        /// in one response share a single key.
        /// </summary>
        private const string ResizeTileLayout_ScriptBlockKey = "ResizeTileLayout";

        /// <summary>
        /// The TileLayoutMode view state key
        /// </summary>
        private const string TileLayoutMode_ViewStateKey = "TileLayoutMode";

        /// <summary>
        /// The KeyIndex view state key
        /// </summary>
        private const string KeyIndex_ViewStateKey = "KeyIndex";

        /// <summary>
        /// The TilePosition view state key
        /// </summary>
        private const string TilePosition_ViewStateKey = "TilePosition";

        /// <summary>
        /// The IsTilePinned view state key
        /// </summary>
        private const string IsTilePinned_ViewStateKey = "IsTilePinned";

        /// <summary>
        /// The UniqueKeyEntryId view state key
        /// </summary>
        private const string KeyEntryId_ViewStateKey = "KeyEntryId";

        /// <summary>
        /// The KeyPositionId view state key
        /// </summary>
        private const string KeyPositionId_ViewStateKey = "KeyPositionId";

        /// <summary>
        /// The KeyEntryRowVersionKeyEntryId view state key
        /// </summary>
        private const string KeyEntryRowVersion_ViewStateKey = "KeyEntryRV";

        /// <summary>
        /// The 1st attachment link row versionKeyEntryId view state key
        /// </summary>
        private const string PrimaryLinkEntryRowVersion_ViewStateKey = "PrimaryLinkEntryRV";

        /// <summary>
        /// The 2nd attachment link row version view state key
        /// </summary>
        private const string SecondaryLinkEntryRowVersion_ViewStateKey = "SecondaryLinkEntryRV";

        /// <summary>
        /// The Key Page Id view state key
        /// </summary>
        private const string KeyPageId_ViewStateKey = "KeyPageId";

        /// <summary>
        /// The PageNumber view state key
        /// </summary>
        private const string PageNumber_ViewStateKey = "PageNumber";

        /// <summary>
        /// The MoveTileSourcePageNumber view state key
        /// </summary>
        private const string MoveTileSourcePageNumber_ViewStateKey = "MoveTileSourcePageNumber";

        /// <summary>
        /// The AllowAlertOverrides view state key
        /// </summary>
        private const string AllowAlertOverrides_ViewStateKey = "AllowAlertOverrides";

        /// <summary>
        /// The key entry row version for MoveTileSourcePageNumber view state key
        /// </summary>
        private const string MoveTileSourceRowVersion_ViewStateKey = "MoveTileSourceRV";

        /// <summary>
        /// The key position row version view state key
        /// </summary>
        private const string KeyPositionEntryRowVersion_ViewStateKey = "KeyPositionRV";

        #endregion

        #region Private Types

        /// <summary>
        /// The TileLayoutContentMode enum
        /// </summary>
        private enum TileLayoutContentMode
        {
            /// <summary>
            /// Uninitialised means no mode has been stored in ViewState yet. Empty is never stored:
            /// ChangeTileLayoutMode rewrites it to EditPage. Asking for Empty therefore means "show
            /// the current page for editing".
            /// </summary>
            Uninitialised,
            Empty,
            EditTile,
            NewTilePosition,
            AddTile,
            EditSpeakerPage,
            EditPage,
            MoveTile,
            Copy
        }

        #endregion

        #region Public Properties

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlUserTurretTileLayout; }
        }

        /// <summary>
        /// Also used as the first AJAX target in ConfigureAjaxSettings, with the general loading
        /// panel.
        /// </summary>
        public override RadSplitter ContentSplitter
        {
            get { return TileLayoutSplitter; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserTurretTileLayoutText; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return UsersNavBar.NavigationBar; }
        }

        public override NavigationBarControl SecondaryContentNavBar
        {
            get { return TurretNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return TileLayoutToolbar; }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Each call searches the tab strip for the tab bound to the page view, so the lookup is
        /// repeated on every access rather than cached.
        /// </summary>
        private RadTab TileTab
        {
            get { return TileLayoutTabStrip.FindTabByPageView(TilePV); }
        }

        private RadTab PageTab
        {
            get { return TileLayoutTabStrip.FindTabByPageView(PagePV); }
        }

        private RadTab SpeakerPageTab
        {
            get { return TileLayoutTabStrip.FindTabByPageView(SpeakerPagePV); }
        }

        /// <summary>
        /// Uses an as-cast, so it depends on DomainContentHelper being a UsersContentHelper. Any
        /// other helper type makes the member access throw a NullReferenceException.
        /// </summary>
        private int UserID
        {
            get { return (DomainContentHelper as UsersContentHelper).UserID; }
        }

        private bool IsUserTemplate
        {
            get { return (DomainContentHelper as UsersContentHelper).IsUserTemplate; }
        }
        
        // The current TileLayout mode
        private TileLayoutContentMode CurrentTileLayoutMode
        {
            // Read-only view of the stored mode. Only ChangeTileLayoutMode writes this key. A
            // missing entry reads as Uninitialised, which OnPreRender turns into EditPage on the
            // first render.
            get
            {
                if (ViewState[TileLayoutMode_ViewStateKey] == null)
                {
                    return TileLayoutContentMode.Uninitialised;
                }
                return (TileLayoutContentMode)ViewState[TileLayoutMode_ViewStateKey];
            }
        }
        
         // The current page number    
        // i.e.   for a page with name of "Page+1"  
        //        the CurrentPageNumber = 2 
        private short CurrentPageNumber
        {
            // Falls back to page 1 until a page is chosen. The unboxing cast needs a boxed short,
            // which the setter always stores.
            get
            {
                if (ViewState[PageNumber_ViewStateKey] == null)
                {
                    return 1;
                }
                return (short)ViewState[PageNumber_ViewStateKey];
            }
            set { ViewState[PageNumber_ViewStateKey] = value; }
        }

        /// <summary>
        /// Gets the tile layout speaker page number.
        /// </summary>
        /// <value>
        /// The tile layout speaker page number.
        /// </value>
        private short CurrentSpeakerPageNumber
        {
            // Not kept here: the speaker page is read live from SpeakerPagingControls each time.
            get { return SpeakerPagingControls.CurrentSpeakerPage; }
        }

        // The unique key entry Id
        private int CurrentKeyEntryId
        {
            get
            {
                // -1 means no key entry has been loaded or clicked yet. Convert.ToInt32 accepts
                // any boxed numeric value that was stored.
                return ViewState[KeyEntryId_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[KeyEntryId_ViewStateKey]);
            }
            set { ViewState[KeyEntryId_ViewStateKey] = value; }
        }

        // The current Key entry Index
        private short CurrentKeyIndex
        {
            // Returns kInvalidPosition (-1) when no tile has been loaded. TileDEC only receives
            // this value in EditTile or MoveTile mode.
            get { return ViewState[KeyIndex_ViewStateKey] == null ? kInvalidPosition : Convert.ToInt16(ViewState[KeyIndex_ViewStateKey]); }
            set { ViewState[KeyIndex_ViewStateKey] = value; }
        }

        private KeyTilePosition TilePosition
        {
            get
            {
                // The first read stores (-1, -1) into ViewState, so later reads and the client
                // reselect scripts see a definite position even before any tile is clicked.
                if (ViewState[TilePosition_ViewStateKey] == null)
                {
                    TilePosition = new KeyTilePosition(kInvalidPosition, kInvalidPosition);
                }

                return (KeyTilePosition)ViewState[TilePosition_ViewStateKey];
            }
            set { ViewState[TilePosition_ViewStateKey] = value; }
        }

        private KeyTileSize TileSize
        {
            // Not stored: it is computed from the size currently chosen in TileDEC. Create,
            // resize, move and alias therefore use whatever the form shows at the moment of the
            // call.
            get { return TurretLayoutHelper.ConvertTileSizeToKeyTileSize(TileDEC.KeyTileSize); }
        }


        private bool IsTilePinned
        {
            get { return ViewState[IsTilePinned_ViewStateKey] == null ? false : Convert.ToBoolean(ViewState[IsTilePinned_ViewStateKey]); }
            set { ViewState[IsTilePinned_ViewStateKey] = value; }
        }

        private string CurrentKeyEntryRowVersion
        {
            // Row versions default to an empty string. StoreTileRowVersions refills all four each
            // time a tile is loaded, and the update, move and alias calls send them back to the
            // domain.
            get { return ViewState[KeyEntryRowVersion_ViewStateKey] == null ? String.Empty : ViewState[KeyEntryRowVersion_ViewStateKey].ToString(); }
            set { ViewState[KeyEntryRowVersion_ViewStateKey] = value; }
        }

        private string CurrentPrimaryLinkEntryRowVersion
        {
            get { return ViewState[PrimaryLinkEntryRowVersion_ViewStateKey] == null ? String.Empty : ViewState[PrimaryLinkEntryRowVersion_ViewStateKey].ToString(); }
            set { ViewState[PrimaryLinkEntryRowVersion_ViewStateKey] = value; }
        }

        private string CurrentSecondaryLinkEntryRowVersion
        {
            get { return ViewState[SecondaryLinkEntryRowVersion_ViewStateKey] == null ? String.Empty : ViewState[SecondaryLinkEntryRowVersion_ViewStateKey].ToString(); }
            set { ViewState[SecondaryLinkEntryRowVersion_ViewStateKey] = value; }
        }

        private string CurrentKeyPositionRowVersion
        {
            get { return ViewState[KeyPositionEntryRowVersion_ViewStateKey] == null ? String.Empty : ViewState[KeyPositionEntryRowVersion_ViewStateKey].ToString(); }
            set { ViewState[KeyPositionEntryRowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// A non-null value is the policy id of the current page, set from page.PolicyId.
        /// OnPreRender uses it to disable pinning and page apply, to limit tile delete to pinned
        /// tiles, and to adjust the paging drop lists.
        /// </summary>
        public int? KeyPageId
        {
            get
            {
                if (ViewState[KeyPageId_ViewStateKey] == null)
                {
                    return null;
                }

                return (int?)ViewState[KeyPageId_ViewStateKey];
            }
            set
            {
                // Both -1 and null remove the entry, so the getter reports null in either case.
                // For example, assigning -1 makes KeyPageId == null true afterwards.
                if (value == -1 || value == null)
                {
                    ViewState[KeyPageId_ViewStateKey] = null;
                }
                else
                {
                    ViewState[KeyPageId_ViewStateKey] = value;
                }
            }
        }

        private List<short> VirtualPages
        {
            // Built lazily on first use and cached in a plain field, not ViewState. Each postback
            // therefore asks Tileotron again the first time the list is needed.
            get { return _virtualPages ?? (_virtualPages = BuildListOfVirtualPages()); }
        }
        
        private short MoveTileSourcePageNumber
        {
            // The page a move, alias or pin started from, recorded before the operation. Cancel
            // restores CurrentPageNumber from it, and OnPreRender uses it to restrict paging when
            // a policy key is moved off a virtual page. Defaults to 1.
            get
            {
                if (ViewState[MoveTileSourcePageNumber_ViewStateKey] == null)
                {
                    return 1;
                }
                return (short)ViewState[MoveTileSourcePageNumber_ViewStateKey];
            }
            set { ViewState[MoveTileSourcePageNumber_ViewStateKey] = value; }
        }

        private string MoveTileSourceRowVersion
        {
            // A snapshot of CurrentKeyPositionRowVersion taken when a move or alias begins.
            // MoveTile and AliasTile send it alongside the current position row version.
            get { return ViewState[MoveTileSourceRowVersion_ViewStateKey] == null ? String.Empty : ViewState[MoveTileSourceRowVersion_ViewStateKey].ToString(); }
            set { ViewState[MoveTileSourceRowVersion_ViewStateKey] = value; }
        }

        private bool AllowAlertOverrides
        {
            // Reset to false on every tile load and set only for user policy keys, from their
            // page's AllowAlertEditing. TileDEC reads it through a delegate, and ApplyTile uses it
            // to decide whether to send an alert update.
            get { return ViewState[AllowAlertOverrides_ViewStateKey] == null ? false : (bool)ViewState[AllowAlertOverrides_ViewStateKey]; }
            set { ViewState[AllowAlertOverrides_ViewStateKey] = value; }
        }

        /// <summary>
        /// Per-request cache behind VirtualPages; null until the first read.
        /// </summary>
        private List<short> _virtualPages;

        // The current KeyPositionId
        private int CurrentKeyPositionId
        {
            get
            {
                // -1 when nothing is loaded. Tileotron only receives this id while the base mode
                // is Move.
                return ViewState[KeyPositionId_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[KeyPositionId_ViewStateKey]);
            }
            set { ViewState[KeyPositionId_ViewStateKey] = value; }
        }

        // The current Key Policy Key
        private int? CurrentKeyEntryPolicyKeyId { get; set; }

        // The key Position of the current Key Entry
        private KeyPosition CurrentKeyPosition
        {
            // Like CurrentKeyEntry and CurrentKeyEntryPolicyKeyId, this is held in a field rather
            // than ViewState. It is null on each postback until UpdateTileDataEntryControls runs
            // in that request.
            get { return _currentKeyPosition; }
            set { _currentKeyPosition = value; }
        }

        /// <summary>
        /// Because these three values are not persisted, delegates such as
        /// GetAliasedPageNumbersMethod and GetCurrentPagedKeyIndexMethod return null or -1 unless a
        /// tile was loaded earlier in the same request.
        /// </summary>
        private KeyEntry CurrentKeyEntry { get; set; }

        private KeyPosition _currentKeyPosition;

        #endregion

        #region Base Class Overrides

        protected override ContentHelper CreateHelper()
        {
            // The users helper shares this control's ViewState and is wrapped in a
            // ClusteredContentHelper. UserID and IsUserTemplate read it back through
            // DomainContentHelper.
            return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), false);
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            // Base initialisation runs first, then the page and speaker page drop lists and the
            // speaker page naming policy are loaded for the user. Tileotron is flagged so its
            // client script is emitted again.
            base.Initialise(theNavCmd);
            UpdatePagingControls();
            SpeakerPageNamingPolicyEditorCtrl.LoadData(UserID);
            Tileotron.JavascriptInitialisationRequired = true;
        }

        /// <summary>
        /// Maps the layout mode onto the base ContentState through ChangeMode, then stores the
        /// layout mode. NewTilePosition maps to ContentState.Empty, and the three edit modes all
        /// map to Edit.
        /// </summary>
        private void ChangeTileLayoutMode(TileLayoutContentMode mode)
        {
            switch (mode)
            {
                case TileLayoutContentMode.NewTilePosition:
                    ChangeMode(ContentState.Empty);
                    break;
                case TileLayoutContentMode.AddTile:
                    ChangeMode(ContentState.Add);
                    break;
                case TileLayoutContentMode.EditTile:
                case TileLayoutContentMode.EditSpeakerPage:
                case TileLayoutContentMode.EditPage:
                    ChangeMode(ContentState.Edit);
                    break;
                case TileLayoutContentMode.MoveTile:
                    ChangeMode(ContentState.Move);
                    break;
                case TileLayoutContentMode.Copy:
                    ChangeMode(ContentState.Copy);
                    break;
                case TileLayoutContentMode.Empty:
                    // For example, Cancel calls this with Empty. The stored mode becomes EditPage,
                    // the base state becomes Edit, and the page panel is reloaded for
                    // CurrentPageNumber.
                    mode = TileLayoutContentMode.EditPage;
                    ChangeMode(ContentState.Edit);
                    UpdatePageDataEntryControls();
                    break;
                case TileLayoutContentMode.Uninitialised:
                default:
                    ChangeMode(ContentState.Uninitialised);
                    break;
            }
            ViewState[TileLayoutMode_ViewStateKey] = mode;
        }

        private void RegisterAccessControlDelegates()
        {
            //
            // delegates to support access control data
            //
            SpeakerPageNamingPolicyEditorCtrl.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            // All four controls get the same GetAccessList delegate. OnInit assigns them before
            // base.OnInit runs.
            PagingControls.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            SpeakerPagingControls.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            NewTileControls.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
        }

        private void RegisterDataEntryDelegates()
        {
            // Every delegate is a lambda, so child controls read the value when they call it
            // rather than when it is registered. Values set later in the request, such as after
            // UpdateTileDataEntryControls, are therefore visible to them.
            PageDEC.GetUserIDMethod = () => UserID;
            PageDEC.GetIsUserTemplateMethod = () => IsUserTemplate;

            SpeakerPageDEC.GetUserIDMethod = () => UserID;

            TileDEC.GetUserIDMethod = () => UserID;
            TileDEC.GetCurrentModeMethod = () => CurrentMode;
            TileDEC.GetCurrentSpeakerPageMethod = () => CurrentSpeakerPageNumber;
            // Returns the key index only in EditTile or MoveTile mode; other modes report -1.
            TileDEC.GetCurrentFixedKeyIndexMethod = () => CurrentTileLayoutMode == TileLayoutContentMode.EditTile || CurrentTileLayoutMode == TileLayoutContentMode.MoveTile ? CurrentKeyIndex : -1;
            TileDEC.GetCurrentPagedKeyIndexMethod = () => CurrentKeyPosition != null ? CurrentKeyPosition.KeyIndex : -1;
            // get the current holder Click Key Position
            TileDEC.GetCurrentARIAClickKeyPositionMethod = () => CurrentKeyPosition?.ARIAClickKeyPosition;
            TileDEC.GetCurrentKeyPageIdMethod = () => KeyPageId;
            // Pages of every position of the loaded entry, in ascending order. For example,
            // positions on pages 3, 1 and 2 give [1, 2, 3]. Returns null when no entry was loaded
            // this request.
            TileDEC.GetAliasedPageNumbersMethod = () => CurrentKeyEntry?.KeyPositions.Select(kp => (int)kp.Page).OrderBy(page => page).ToArray();
            // A tile paginates exactly when it is not pinned.
            TileDEC.GetIsCurrentKeyPaginatingMethod = () => !IsTilePinned;
            TileDEC.GetCurrentPageNumberMethod = () => CurrentPageNumber;
            TileDEC.GetAllowAlertOverridesMethod = () => false;
            TileDEC.GetKeyEntryPolicyKeyIdMethod = () => CurrentKeyEntryPolicyKeyId;
            TileDEC.GetAllowAlertOverridesMethod = () => AllowAlertOverrides;

            PagingControls.GetUserIDMethod = () => UserID;

            SpeakerPagingControls.GetUserIDMethod = () => UserID;

            StateIndicatorCtrl.GetContentStateTextMethod = () => GetKeyLayoutContentStateText();

            Tileotron.GetUserIDMethod = () => UserID;
            Tileotron.GetCurrentPageMethod = () => CurrentPageNumber;
            Tileotron.GetCurrentSpeakerPageMethod = () => CurrentSpeakerPageNumber;
            // Tileotron only gets the position being moved while the base mode is Move. Otherwise
            // it gets -1.
            Tileotron.GetMoveKeyPositionIdMethod = () => CurrentMode == ContentState.Move ? CurrentKeyPositionId : -1;
        }

        private void ConfigureAjaxSettings()
        {
            // One list is passed to each child control in turn, starting with the splitter under
            // the general loading panel, so each control's ConfigureAjaxSettings adds to the same
            // collection.
            var settingsList = new List<AjaxSettingTarget>();

            settingsList.Add(new AjaxSettingTarget(ContentSplitter, LoadingPanelType.General));
            PagingControls.ConfigureAjaxSettings(settingsList);
            SpeakerPagingControls.ConfigureAjaxSettings(settingsList);
            TileLayoutToolbar.ConfigureAjaxSettings(settingsList);
            NewTileControls.ConfigureAjaxSettings(settingsList);
        }

        private void ConfigureDataEntryControlsVisibility()
        {
            // At most one of the tile, page and speaker page tabs is made visible. Modes not
            // listed in the switch, such as NewTilePosition and Uninitialised, hide all three and
            // leave idx at 0.
            bool showTab = false;
            bool showPage = false;
            bool showSpeakerPage = false;
            int idx = 0;

            switch (CurrentTileLayoutMode)
            {
                case TileLayoutContentMode.EditTile:
                case TileLayoutContentMode.AddTile:
                case TileLayoutContentMode.MoveTile:
                case TileLayoutContentMode.Copy:
                    showTab = true;
                    idx = TileLayoutMultiPage.PageViews.IndexOf(TilePV);
                    break;
                case TileLayoutContentMode.EditSpeakerPage:
                    showSpeakerPage = true;
                    idx = TileLayoutMultiPage.PageViews.IndexOf(SpeakerPagePV);
                    break;
                case TileLayoutContentMode.EditPage:
                    showPage = true;
                    idx = TileLayoutMultiPage.PageViews.IndexOf(PagePV);
                    break;
                // KeyLayoutContentMode.Uninitialised = Both panels are hidden until we have content to display..
                case TileLayoutContentMode.Uninitialised: // ReSharper disable once RedundantJumpStatement
                    break;
                case TileLayoutContentMode.Empty: // ReSharper disable once RedundantJumpStatement
                    break;
            }

            TileTab.Visible = showTab;
            TilePV.Visible = showTab;

            PageTab.Visible = showPage;
            PagePV.Visible = showPage;

            SpeakerPageTab.Visible = showSpeakerPage;
            SpeakerPagePV.Visible = showSpeakerPage;

            // The same index is applied to the multipage and the tab strip. This keeps them in
            // step only if the tabs are in the same order as the page views.
            TileLayoutMultiPage.SelectedIndex = idx;
            TileLayoutTabStrip.SelectedIndex = idx;
        }

        private void ConfigureToolbarButtonVisibility()
        {
            // Initialise the visibility of the toolbar buttons
            switch (CurrentTileLayoutMode)
            {
                case TileLayoutContentMode.NewTilePosition:
                    // NewTilePosition, MoveTile and Copy show only Cancel, because the next step
                    // happens on the tile grid.
                    TileLayoutToolbar.SetVisibleComponents(CancelButton);
                    break;
                case TileLayoutContentMode.AddTile:
                    TileLayoutToolbar.SetVisibleComponents(NewOKButton, CancelButton);
                    break;
                case TileLayoutContentMode.EditTile:
                    // Pin and Unpin are both shown in EditTile. OnPreRender enables only the one
                    // that applies to the tile.
                    TileLayoutToolbar.SetVisibleComponents(ApplyTileButton, DeleteTileButton, MoveTileButton, CreateAliasButton, ToolbarSeparator1, PinButton, UnpinButton);
                    break;
                case TileLayoutContentMode.MoveTile:
                case TileLayoutContentMode.Copy:
                    TileLayoutToolbar.SetVisibleComponents(CancelButton);
                    break;
                case TileLayoutContentMode.EditSpeakerPage:
                    TileLayoutToolbar.SetVisibleComponents(ApplySpeakerPageButton);
                    break;
                case TileLayoutContentMode.EditPage:
                    TileLayoutToolbar.SetVisibleComponents(ApplyPageButton);
                    break;
                // KeyLayoutContentMode.Uninitialised = No toolbar buttons available
                case TileLayoutContentMode.Uninitialised:
                default:
                    TileLayoutToolbar.SetVisibleComponents();
                    break;
            }
        }

        private string GetKeyLayoutContentStateText()
        {
            // Supplies the text that StateIndicatorCtrl shows. Copy is not listed, so it falls to
            // the default unknown text.
            switch (CurrentTileLayoutMode)
            {
                case TileLayoutContentMode.NewTilePosition:
                case TileLayoutContentMode.AddTile:
                    return Resources.iManager.TileLayoutMode_TileAdd;
                case TileLayoutContentMode.EditTile:
                    return Resources.iManager.TileLayoutMode_TileEdit; // Edit a Tile, Set tile defined by selection

                case TileLayoutContentMode.MoveTile:
                    return Resources.iManager.TileLayoutMode_TileMove;

                case TileLayoutContentMode.EditPage:
                    return Resources.iManager.TurretLayoutMode_PageEdit; // Edit page defined by pageDropDown selection

                case TileLayoutContentMode.EditSpeakerPage:
                    return Resources.iManager.TurretLayoutMode_SpeakerPageEdit; // Edit Page defined Speaker Page selection

                // KeyLayoutContentMode.Uninitialised = No toolbar buttons available
                case TileLayoutContentMode.Uninitialised:
                default:
                    return Resources.iManager.TurretLayoutMode_Unknown;
            }
        }

        private void UpdatePagingControls()
        {
            // Load up the page and speaker page controls
            PagingControls.UpdateDataControls(CurrentPageNumber, VirtualPages);
            SpeakerPagingControls.UpdateDataControls(CurrentSpeakerPageNumber);
        }

        private void UpdatePageDataEntryControls()
        {
            // Virtual pages have no stored page record. They get a generated name and no policy
            // id, which later disables page apply.
            if (Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber))
            {
                // Converts the page number to a count starting at 1: page 1001 gives 1, and page
                // 1003 gives 3. The count is put into the VirtualPagePrefixText format.
                var virtualPageNumber = (short)(CurrentPageNumber - 1001 + 1);
                PageDEC.LoadVirtualPageSettings(string.Format(Resources.iManager.VirtualPagePrefixText, virtualPageNumber), virtualPageNumber);
                KeyPageId = null;
            }
            else
            {
                using (var rs = new RequestSettings())
                {
                    // A real page is loaded with the user and that user's privileges. The page's
                    // policy id becomes KeyPageId, and UserPageEditing is passed so PageDEC can
                    // apply that privilege.
                    var page = rs.GetDirectoryKeySetupDomain().LoadPage(UserID, CurrentPageNumber);
                    var user = rs.GetUserDomain().LoadUser(UserID);
                    var up = rs.GetUserPoliciesDomain().LoadPrivileges(user.PrivilegesId);

                    KeyPageId = page.PolicyId;

                    var AllowAlertOverrides = page.AllowAlertEditing;
                    PageDEC.LoadPageSettings(page, up.UserPageEditing);
                }
            }
        }

        private List<short> BuildListOfVirtualPages()
        {
            // Tileotron fills the list with generated positions for virtual tiles. Only their page
            // numbers are used here.
            var positions = new List<TileInfo>();
            Tileotron.GeneratePositionsForVirtualTiles(UserID, positions, false);
            var virtualPages = new List<short>();
            foreach (var position in positions)
            {
                // Keeps distinct pages in first-seen order. For example, positions on 1002, 1001,
                // 1002 give [1002, 1001].
                if (!virtualPages.Contains(position.Page))
                {
                    virtualPages.Add(position.Page);
                }
            }

            return virtualPages;
        }

        private void UpdateSpeakerPageDataEntryControls(int? speakerPage)
        {
            using (var rs = new RequestSettings())
            {
                // A null argument falls back to the speaker page currently chosen in
                // SpeakerPagingControls.
                var speakerPageEntity = rs.GetDirectoryKeySetupDomain().LoadSpeakerPage(UserID, speakerPage.HasValue ? speakerPage.Value : CurrentSpeakerPageNumber);
                SpeakerPageDEC.LoadSpeakerPageSettings(speakerPageEntity);
            }
        }

        /// <summary>
        /// Stores the tile row versions.
        /// </summary>
        /// <param name="tile">The tile.</param>
        /// <param name="keyPosition">The key position.</param>
        private void StoreTileRowVersions(KeyEntry tile, KeyPosition keyPosition)
        {
            // If we are not in edit or move mode then these values should be empty.
            CurrentKeyEntryRowVersion = string.Empty;
            CurrentKeyPositionRowVersion = string.Empty;
            CurrentPrimaryLinkEntryRowVersion = string.Empty;
            CurrentSecondaryLinkEntryRowVersion = string.Empty;

            if (tile != null)
            {
                // We always have these values
                CurrentKeyEntryRowVersion = tile.RowVersion;
                CurrentKeyPositionRowVersion = keyPosition.RowVersion;

                // Some tiles don't have linked entities, these will remain empty.
                if (tile is SpeedDialCorporateDirectoryKeyEntry)
                {
                    var corpDirTile = tile as SpeedDialCorporateDirectoryKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = corpDirTile.AppearanceLinkRowVersion;
                    CurrentSecondaryLinkEntryRowVersion = corpDirTile.DirectoryLinkRowVersion;
                }
                else if (tile is SpeedDialPersonalDirectoryKeyEntry)
                {
                    var persDirTile = tile as SpeedDialPersonalDirectoryKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = persDirTile.AppearanceLinkRowVersion;
                    CurrentSecondaryLinkEntryRowVersion = persDirTile.DirectoryLinkRowVersion;
                }
                else if (tile is SpeedDialGroupCallKeyEntry)
                {
                    var groupCallTile = tile as SpeedDialGroupCallKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = groupCallTile.GroupCallLinkRowVersion;
                }
                else if (tile is PBXAppearanceKeyEntry)
                {
                    var pbxTile = tile as PBXAppearanceKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = pbxTile.AppearanceLinkRowVersion;
                }
                else if (tile is VoiceServiceAppearanceKeyEntry)
                {
                    var voiceServiceTile = tile as VoiceServiceAppearanceKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = voiceServiceTile.VoiceServiceLinkRowVersion;
                }
            }
        }

        private void UpdateTileDataEntryControls()
        {
            using (var rs = new RequestSettings())
            {
                var dirKeySetup = rs.GetDirectoryKeySetupDomain();
                try
                {
                    KeyEntry tile = null;

                    // Pinned tiles are looked up on the fixed keys page instead of the page being
                    // viewed.
                    short currentPageOrFirst = IsTilePinned ? KeyEntry.kFixedKeysPage : CurrentPageNumber;

                    // On a virtual page the tile is found by its stored entry id. On other pages
                    // it is found by user, grid position and page, so a stale id does not matter
                    // there.
                    if (Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber))
                    {
                        tile = dirKeySetup.LoadKeyEntry(CurrentKeyEntryId);
                        CurrentKeyPosition = tile.GetKeyPositionForPageOrFirst(currentPageOrFirst);
                    }
                    else
                    {
                        tile = dirKeySetup.LoadKeyEntryByTilePosition(UserID, null, null, TilePosition, currentPageOrFirst);
                    }
                    // References are loaded before the key position is chosen and the row versions
                    // are captured, so those values come from the same loaded entity.
                    tile = dirKeySetup.LoadRefForKeyEntry(tile);
                    CurrentKeyPosition = tile.GetKeyPositionForPageOrFirst(currentPageOrFirst);

                    // Store the id of the entry being displayed on the tile
                    CurrentKeyEntryId = tile.Id;
                    CurrentKeyIndex = CurrentKeyPosition.KeyIndex;
                    CurrentKeyEntryPolicyKeyId = tile.PolicyKeyID;
                    CurrentKeyPositionId = CurrentKeyPosition.Id;
                    CurrentKeyEntry = tile;

                    // Store the row versions
                    StoreTileRowVersions(tile, CurrentKeyPosition);

                    // Configure the appropriate data controls for the Tile being displayed
                    TileDEC.LoadDataControlsForTile(tile, TurretLayoutHelper.ConvertKeyTileSizeToTileSize(CurrentKeyPosition.TileSize), TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType(tile.EntryType, TurretLayoutType.TileLayout));

                    // If the entry being displayed is a user policy key then
                    // set the AllowAlertOverrides accordingly.
                    AllowAlertOverrides = false;
                    if (CurrentKeyEntryPolicyKeyId != null)
                    {
                        AllowAlertOverrides = dirKeySetup.LoadKeyPageByPolicyKeyId(CurrentKeyEntryPolicyKeyId.Value).AllowAlertEditing;
                    }
                }
                catch (RowDoesNotExistException)
                {
                    // If the tile no longer exists, the mode goes through Empty, which means
                    // EditPage, so the panel falls back to editing the current page.
                    ChangeTileLayoutMode(TileLayoutContentMode.Empty);
                }
            }
        }

        private void UpdateTileDataEntryControls(KeyPosition originalPosition)
        {
            if (originalPosition != null)
            {
                // Restores the view to where the tile was before a failed move or alias. Page 1000
                // keeps the current page number instead. A null position, for example when the
                // failure came before it was read, reloads from the current state.
                CurrentPageNumber = originalPosition.Page == 1000 ? CurrentPageNumber : originalPosition.Page;
                TilePosition = originalPosition.TilePosition == null ? new KeyTilePosition(kInvalidPosition, kInvalidPosition) : originalPosition.TilePosition.Value;
            }

            UpdateTileDataEntryControls();
        }

        /// <summary>
        /// Deletes the Tile with the specified id from the database.
        /// </summary>
        /// <param name="id">The unique id of the tile to delete.</param>
        private void DeleteTile(int id)
        {
            using (var rs = new RequestSettings())
            {
                var dirKeySetup = rs.GetDirectoryKeySetupDomain();
                KeyEntry tile = dirKeySetup.LoadKeyEntry(id);
                tile.ThrowVelrarixExceptionOnNull(Resources.Error.UnableToFindKeyEntry);

                if (tile.IsFixedKey())
                {
                    dirKeySetup.DeleteKeyEntry(id);
                }
                else
                {
                    var keyPosition = tile.GetKeyPositionForPageOrFirst(CurrentPageNumber);
                    keyPosition.ThrowVelrarixExceptionOnNull(Resources.Error.UnableToFindKeyEntry);

                    dirKeySetup.DeleteKeyPosition(id, keyPosition.Id);
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates a New Key entry from the values in the associated user control.  No values from the
        /// original tile are preserved in the new entry meaning the tile is classed as brand new to the
        /// Key Setup domain.
        /// </summary>
        /// <returns></returns>
        private KeyEntry CreateTile()
        {
            // The pinned flag is recomputed from the form: speaker channel and handset tiles are
            // always created pinned, on the fixed keys page. Other tiles go on the page being
            // viewed.
            IsTilePinned = TileDEC.CurrentKeyType == UIKeyType.SpeakerChannel || TileDEC.IsHandsetTile;
            // Id -1 marks a new entry. The position and size come from the ViewState TilePosition
            // and the form's current size.
            return TileDEC.CreateKeyEntry(-1, UserID, null, IsTilePinned ? KeyEntry.kFixedKeysPage : CurrentPageNumber, 0, true,
                                          TilePosition, TileSize);
        }

        #region Reselect Tile OnClient

        private void ReselectTileOnClient()
        {
            // Queued to run after Tileotron's client initialisation, so the grid exists before
            // selectTile is called. It uses the stored TilePosition, so call it after that
            // position is set.
            Tileotron.AddPostTileotronInitialisationJavascript(string.Format("tileotronVM.selectTile({0}, {1});", TilePosition.X, TilePosition.Y));
        }

        private void ReselectNewTileCells()
        {
            // Same as reselecting a tile, but it also passes the tile size as an integer so the
            // client highlights every cell the new tile would cover.
            Tileotron.AddPostTileotronInitialisationJavascript(string.Format("tileotronVM.highlightNewTileCells({0}, {1}, {2});", TilePosition.X, TilePosition.Y, (int)TileDEC.KeyTileSize));
        }

        #endregion

        #endregion

        #region Page Event Handlers

        protected override void OnInit(EventArgs e)
        {
            // Access-list delegates go in before base.OnInit. Data-entry delegates go in after it.
            // Both are in place before any postback event handler runs.
            RegisterAccessControlDelegates();
            base.OnInit(e);

            RegisterDataEntryDelegates();
        }

        protected override void OnPreRender(EventArgs e)
        {
            // First render: the mode goes through Empty, which means EditPage, so the page panel
            // for page 1 is loaded and shown.
            if (CurrentTileLayoutMode == TileLayoutContentMode.Uninitialised)
            {
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }

            // Configure AjaxSettings
            ConfigureAjaxSettings();

            ConfigureDataEntryControlsVisibility();

            ConfigureToolbarButtonVisibility();

            // The new-tile controls get three flags: whether the user is choosing a new tile
            // position, whether the page is a policy page, and whether it is virtual.
            NewTileControls.EnableControls(CurrentTileLayoutMode == TileLayoutContentMode.NewTilePosition, KeyPageId != null, Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber));

            // Passes the client ids of the layout parts and two fixed numeric arguments into the
            // resize script format.
            WebCommon.RegisterClientScriptBlockFormat(ResizeTileLayout_ScriptBlockKey, "~/Scripts/ResizeTurretLayout.js",
                TileLayoutSplitter.ClientID, TileLayoutPanel.ClientID, ContentNavBar.ClientID, ContentToolbar.ClientID, TileLayoutTabStrip.ClientID, TileLayoutMultiPage.ClientID, TileLayoutTopBar.ClientID, TileLayoutBottomBar.ClientID,
                TileLayoutFormPane.ClientID, TileLayoutGraphicPane.ClientID, 302, 285, SecondaryContentNavBar.ClientID);

            WebCommon.RegisterClientStartupScript("ResizeKeyLayout", "Resize_TurretLayoutSplitter();Resize_TurretLayoutForm_MultiPage();", true, 0);

            if (DeleteTileButton.Visible && DeleteTileButton.Enabled)
            {
                DeleteTileButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.Tile), 1);
            }

            // Re-queued on every render while moving or copying, so each AJAX round trip keeps the
            // client in drag-to-place mode for the tile's type and size.
            if (CurrentTileLayoutMode == TileLayoutContentMode.MoveTile || CurrentTileLayoutMode == TileLayoutContentMode.Copy)
            {
                Tileotron.AddPostTileotronInitialisationJavascript(string.Format("onMoveTile({0}, {1});", (int)TileDEC.CurrentKeyType, (int)TileDEC.KeyTileSize));
            }

            UnpinButton.Enabled = UnpinnedButtonEnabled();
            // Pinning needs an unpinned tile on a page that is neither a policy page nor virtual.
            PinButton.Enabled = !IsTilePinned && KeyPageId == null && !Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber);

            ApplyTileButton.Enabled = !Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber);

            CreateAliasButton.Enabled = CreateAliasButtonEnabled();

            // If we're editing a virtual page or a user policy page, we don't need the apply button.
            bool pageButtonEnabled = true;
            if (Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber) || KeyPageId != null)
            {
                pageButtonEnabled = false;
            }

            ApplyPageButton.Enabled = pageButtonEnabled;
            // Equivalent to IsTilePinned || KeyPageId == null. Pinned tiles can always be deleted,
            // and unpinned tiles only off policy pages. For example, an unpinned tile on a page
            // with policy id 5 gets a disabled Delete.
            DeleteTileButton.Enabled = IsTilePinned || (!IsTilePinned && KeyPageId == null);

            // Set the enabled states of the spinners - they need to be off for user policy keys, or when moving tiles because
            // we don't know which page the tile is being moved to
            PagingControls.DropListsEnabled = CurrentTileLayoutMode == TileLayoutContentMode.MoveTile && KeyPageId != null ? IsTilePinned : true;
            // Policy pages become unreachable only while moving an unpinned tile.
            PagingControls.EnablePolicyPages = CurrentTileLayoutMode != TileLayoutContentMode.MoveTile || (CurrentTileLayoutMode == TileLayoutContentMode.MoveTile && IsTilePinned);
            // Virtual pages cannot be chosen as a target while moving or copying.
            PagingControls.EnableVirtualPages = CurrentTileLayoutMode != TileLayoutContentMode.MoveTile && CurrentTileLayoutMode != TileLayoutContentMode.Copy;
            // When a policy key is moved from a virtual source page, paging is locked to that
            // key's own page. Otherwise kInvalidPosition (-1) means no lock.
            PagingControls.DisabledAllPagesExceptThisPage = CurrentTileLayoutMode == TileLayoutContentMode.MoveTile && Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(MoveTileSourcePageNumber) && TileDEC.KeyEntryPolicyKeyId != null ? TileDEC.KeyEntryPageNumber : kInvalidPosition;

            // Call the base to do the final pre-render.
            base.OnPreRender(e);
        }

        private bool CreateAliasButtonEnabled()
        {
            bool buttonEnabled = false;
            // Aliasing requires Edit mode, an unpinned tile and a non-virtual page. Pinned tiles
            // and virtual pages always return false.
            if (CurrentMode == ContentState.Edit && !IsTilePinned && !KeyEntry.IsVirtualPageNumber(CurrentPageNumber))
            {
                var entryType = TileDEC?.EntryType;
                if (entryType != null)
                {
                    // Returns true only for the five listed entry types. Any other type, or a null
                    // entry type, leaves the button disabled.
                    switch (entryType.Value)
                    {
                        case KeyEntryType.MRDAppearance:
                        case KeyEntryType.ARDAppearance:
                        case KeyEntryType.SpeedDial:

                        case KeyEntryType.LineAppearance:
                        case KeyEntryType.VoiceServiceAppearance:
                            // Do not allow copying or moving of Instant Answer keys.
                            if (TileDEC != null && TileDEC.EntryType != KeyEntryType.AAAppearance)
                            {
                                if (KeyPageId != null || KeyPageId == null)
                                {
                                    buttonEnabled = true;
                                }
                            }
                            break;
                    }
                }
            }
            return buttonEnabled;
        }

        private bool UnpinnedButtonEnabled()
        {
            // Speaker channel and handset tiles are always created pinned, so they can never be
            // unpinned.
            if (TileDEC.CurrentKeyType == UIKeyType.SpeakerChannel ||
                TileDEC.IsHandsetTile)
            {
                return false;
            }
            // Otherwise Unpin needs a pinned tile on a page that is neither a policy page nor
            // virtual, which mirrors the pin rule.
            if (IsTilePinned)
            {
                if (KeyPageId == null)
                {
                    if (!Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(CurrentPageNumber))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Event handling of AJAX requests to change the content displayed on the panel containing this control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            base.AjaxManager_AjaxRequest(sender, e);

            // Arguments arrive as pipe-separated text. For example, "TileClick|42|3|1|false" calls
            // OnTileClicked(42, 3, 1, false). A malformed number or bool makes the Parse call
            // throw a FormatException.
            string[] commandArgument = e.Argument.Split(
                new char[] { '|' }
                );

            // commandArgument[0] = command, commandArgument[1....n] = command parameters

            var command = commandArgument[0];
            // Commands not listed here fall through with no action. Only the Tileotron flag below
            // is still set.
            switch (command)
            {
                case "CMSWindowClosed":

                    string commandPath = commandArgument[1];
                    // Sent when a child window closes. It names what to refresh. An empty path is
                    // ignored, and any other unknown path throws BadLogicException.
                    switch (commandPath)
                    {
                        case "refreshSpeakerPageNames":
                            {
                                // The speaker page form is reloaded only when it is the panel on
                                // show. The drop lists and the naming policy are refreshed in
                                // every case.
                                if (CurrentTileLayoutMode == TileLayoutContentMode.EditSpeakerPage)
                                {
                                    UpdateSpeakerPageDataEntryControls(CurrentSpeakerPageNumber);
                                }
                                SpeakerPagingControls.UpdateDataControls(CurrentSpeakerPageNumber);
                                SpeakerPageNamingPolicyEditorCtrl.LoadData(UserID);
                                break;
                            }
                        case "refreshPageNames":
                            {
                                if (CurrentTileLayoutMode == TileLayoutContentMode.EditPage)
                                {
                                    UpdatePageDataEntryControls();
                                }
                                PagingControls.UpdateDataControls(CurrentPageNumber, VirtualPages);
                                break;
                            }
                        default:
                            {
                                if (!string.IsNullOrEmpty(commandPath))
                                {
                                    throw new BadLogicException("Received an unexpected ajax command argument: " + commandPath + ", for the ajax command: $" + command);
                                }
                                break;
                            }
                    }
                    break;

                case "TileClick":                   // commandArgument[1] = index, commandArgument[2] = X, commandArgument[3] = Y, commandArgument[4] = IsTilePinned
                    OnTileClicked(int.Parse(commandArgument[1]), short.Parse(commandArgument[2]), short.Parse(commandArgument[3]), bool.Parse(commandArgument[4]));
                    break;

                case "NewTileButtonClick":           // commandArgument[1] = pageX, commandArgument[2] = pageY, commandArgument[3] = KeyType, commandArgument[4] = radioGroupName
                    OnNewTileClicked(int.Parse(commandArgument[1]), int.Parse(commandArgument[2]), (UIKeyType)int.Parse(commandArgument[3]), commandArgument[4]);
                    break;

                case "DragTileButtonClick":          // commandArgument[1] = X, commandArgument[2] = Y, commandArgument[3] = ButtonSize, commandArgument[4] = KeyType
                    OnDragTileClicked(short.Parse(commandArgument[1]), short.Parse(commandArgument[2]), (TileSize)int.Parse(commandArgument[3]), (UIKeyType)int.Parse(commandArgument[4]));
                    break;
            }

            // Set for every AJAX request, so the client grid is rebuilt after the partial update
            // whatever the command was.
            Tileotron.JavascriptInitialisationRequired = true;
        }

        private void OnNewTileClicked(int pageX, int pageY, UIKeyType keyType, string radioGroupName)
        {
            // The first step of adding a tile. The client is told where the new-tile button was
            // clicked, the key type, and the radio group name, escaped for use inside a JavaScript
            // string literal.
            ChangeTileLayoutMode(TileLayoutContentMode.NewTilePosition);

            // Doubled braces produce literal braces. For example, the output is onNewTile({ pageX:
            // 10, pageY: 20 }, 3, 'grp');
            Tileotron.AddPostTileotronInitialisationJavascript(string.Format("onNewTile({{ pageX: {0}, pageY: {1} }}, {2}, '{3}');", new object[] { pageX, pageY, (int)keyType, System.Web.HttpUtility.JavaScriptStringEncode(radioGroupName) }));
        }

        private void OnTileClicked(int id, short x, short y, bool pinned)
        {
            // The mode is set before loading. If the tile is missing, UpdateTileDataEntryControls
            // can still switch the mode to page editing.
            ChangeTileLayoutMode(TileLayoutContentMode.EditTile);

            // Store the id in the format kid_user
            CurrentKeyEntryId = id;
            TilePosition = new KeyTilePosition(x, y);
            // The pinned flag comes from the client. It decides whether the tile is looked up on
            // the fixed keys page.
            IsTilePinned = pinned;

            UpdateTileDataEntryControls();

            Tileotron.AddPostTileotronInitialisationJavascript(string.Format("tileotronVM.selectTile({0}, {1});", x, y));
        }

        private void OnDragTileClicked(short x, short y, Velrarix.CMS.Web.Controls.TurretLayout.TileSize tileSize, UIKeyType keyType)
        {
            // The second step of adding a tile: the dropped cell and size become the new tile's
            // position, and the form is loaded blank for that key type. The tile is only created
            // later by NewOKButton_Click.
            if (CurrentTileLayoutMode == TileLayoutContentMode.NewTilePosition)
            {
                ChangeTileLayoutMode(TileLayoutContentMode.AddTile);
                TilePosition = new KeyTilePosition(x, y);
                TileDEC.LoadDataControlsForTile(null, tileSize, keyType);
                ReselectNewTileCells();
                return;
            }

            // A drop while moving or copying performs the operation right away. Drops in any other
            // mode are ignored.
            if (CurrentTileLayoutMode == TileLayoutContentMode.MoveTile || CurrentTileLayoutMode == TileLayoutContentMode.Copy)
            {
                TilePosition = new KeyTilePosition(x, y);
                if (CurrentTileLayoutMode == TileLayoutContentMode.MoveTile)
                {
                    // A pinned tile being moved keeps the fixed keys page as its target. Otherwise
                    // the target is the page being viewed.
                    MoveTile(IsTilePinned ? KeyEntry.kFixedKeysPage : CurrentPageNumber);
                }
                else
                {
                    AliasTile(CurrentPageNumber);
                }
                // Runs after MoveTile or AliasTile whatever their outcome, so it replaces any
                // Empty mode they set on failure.
                ChangeTileLayoutMode(TileLayoutContentMode.EditTile);
            }
        }

        protected void SpeakerPagingControls_GotoSpeakerPage(object sender, PageEventArgs e)
        {
            // While moving, changing the speaker page does not leave move mode, so the move can
            // continue on the new speaker page.
            if (CurrentTileLayoutMode != TileLayoutContentMode.MoveTile)
            {
                ChangeTileLayoutMode(TileLayoutContentMode.EditSpeakerPage);
                UpdateSpeakerPageDataEntryControls(e.PageNumber);
            }

            Tileotron.JavascriptInitialisationRequired = true;
        }

        protected void PagingControls_GotoPage(object sender, PageEventArgs e)
        {
            // Reload the tiles according to selected page

            CurrentPageNumber = e.PageNumber;
            // While moving or copying, only the target page's policy id is refreshed. The mode
            // stays, and OnPreRender recomputes the paging and button states for that page.
            if (CurrentTileLayoutMode == TileLayoutContentMode.MoveTile || CurrentTileLayoutMode == TileLayoutContentMode.Copy)
            {
                // Simple interrogation of policy key, no edititng
                using (var rs = new RequestSettings())
                {
                    var page = rs.GetDirectoryKeySetupDomain().LoadPage(UserID, CurrentPageNumber);
                    KeyPageId = page.PolicyId;
                }
            }
            else
            {
                ChangeTileLayoutMode(TileLayoutContentMode.EditPage);

                UpdatePageDataEntryControls();
            }
            Tileotron.JavascriptInitialisationRequired = true;
        }

        protected void SpeakerPagingControls_EditSpeakerPage(object sender, PageEventArgs e)
        {
            ChangeTileLayoutMode(TileLayoutContentMode.EditSpeakerPage);
            UpdateSpeakerPageDataEntryControls(e.PageNumber);

            Tileotron.JavascriptInitialisationRequired = true;
        }

        protected void PagingControls_EditPage(object sender, PageEventArgs e)
        {
            ChangeTileLayoutMode(TileLayoutContentMode.EditPage);
            UpdatePageDataEntryControls();
            Tileotron.JavascriptInitialisationRequired = true;
        }

        protected void ApplyPageButton_Click(object sender, EventArgs e)
        {
            try
            {
                // After a save, the drop lists are refreshed before the form is reloaded, so a
                // renamed page shows its new name in both.
                PageDEC.ApplyPageSettings(CurrentPageNumber);

                // We need to update the dropdowns too as the page name may have changed.
                PagingControls.UpdateDataControls(CurrentPageNumber, VirtualPages);
                UpdatePageDataEntryControls();
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // The record doesn't exist, it must have been modified
                // Stays in EditPage but does not reload the form, so the page that no longer
                // exists is not shown again.
                ChangeTileLayoutMode(TileLayoutContentMode.EditPage);

                // No longer display page as this introduces race condition thats almost impossible to resolve
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex); // However we want to display a custon concurrency message.....
                UpdatePageDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdatePageDataEntryControls();
            }
            finally
            {
                Tileotron.JavascriptInitialisationRequired = true;
            }
        }

        protected void ApplySpeakerPageButton_Click(object sender, EventArgs e)
        {
            // Becomes true only if both the save and the drop-list refresh succeed. The audit
            // entry in finally records that outcome for every attempt.
            var update = false;

            try
            {
                SpeakerPageDEC.ApplySpeakerPageSettings(CurrentSpeakerPageNumber, TurretLayoutType.TileLayout);

                // We need to update the dropdowns too as the page name may have changed.
                SpeakerPagingControls.UpdateDataControls(CurrentSpeakerPageNumber);

                update = true;
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // The record doesn't exist, it must have been modified
                ChangeTileLayoutMode(TileLayoutContentMode.EditSpeakerPage); // No longer diaply page as this introduces race condition thats almost impossible to resolve
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex); // However we want to display a custon concurrency message.....
                UpdateSpeakerPageDataEntryControls(CurrentSpeakerPageNumber);
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                Tileotron.JavascriptInitialisationRequired = true;
                AuditLogHelper.AuditUserTurretAmendSpeakerPage(update, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, CurrentSpeakerPageNumber, TurretLayoutType.TileLayout, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        private void DeleteAndCreateKey(KeyEntry originalTile)
        {
            // Used when a tile's type has changed. Handset types go through the single-handset
            // check first. Every other type is deleted and recreated at the stored position with
            // the form's values.
            if (TileDEC.CurrentKeyType == UIKeyType.Handset1 || TileDEC.CurrentKeyType == UIKeyType.Handset2)
            {
                DeleteAndCreateHandset(originalTile, TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(TileDEC.CurrentKeyType));
            }
            else
            {
                DeleteTile(CurrentKeyEntryId);
                CreateTile();
            }
        }

        protected void NewOKButton_Click(object sender, EventArgs e)
        {
            // Failed validation keeps AddTile mode and re-highlights the chosen cells so the user
            // can correct the form.
            if (!Page.IsValid)
            {
                Tileotron.JavascriptInitialisationRequired = true;
                ReselectNewTileCells();
                return;
            }

            KeyEntry newTile = null;
            KeyPosition newPosition = null;
            var update = false;

            try
            {
                newTile = CreateTile();
                if (newTile != null)
                {
                    newPosition = newTile.GetKeyPositionForPageOrFirst(CurrentPageNumber);
                }

                // Checked again because creation may add validation errors. Only a valid page
                // moves to EditTile and reloads the new tile from its stored position.
                if (Page.IsValid)
                {
                    ChangeTileLayoutMode(TileLayoutContentMode.EditTile);
                    UpdateTileDataEntryControls();
                    ReselectTileOnClient();
                    update = true;
                }
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // Attach link has been deleted
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                // Validation failed without an update: stay in AddTile and highlight again.
                // Otherwise the attempt is audited with its result and the key index, or -1 when
                // no position was created.
                if (!update && !Page.IsValid)
                {
                    Tileotron.JavascriptInitialisationRequired = true;
                    ReselectNewTileCells();
                }
                else
                {
                    Tileotron.JavascriptInitialisationRequired = true;
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(AuditLog.TileLayoutCreatedTile, update, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, newPosition != null ? newPosition.KeyIndex : kInvalidPosition, IsTilePinned ? KeyEntry.kFixedKeysPage : CurrentPageNumber, TileDEC.EntryType,
                                                                 WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    // On failure the mode goes back to choosing a position, and the client is
                    // re-armed with the same key type and size.
                    if (!update)
                    {
                        // We want to put the click to next new tile code back so the user can create a number of tiles
                        // in any order.
                        ChangeTileLayoutMode(TileLayoutContentMode.NewTilePosition);

                        this.Tileotron.AddPostTileotronInitialisationJavascript(String.Format(
                            string.Format("onNewTileReselect({0}, {1});", (int)TileDEC.CurrentKeyType, (int)TileDEC.KeyTileSize)));
                    }
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            if (CurrentTileLayoutMode == TileLayoutContentMode.MoveTile || CurrentTileLayoutMode == TileLayoutContentMode.Copy)
            {
                // Moving and copying can change the page being viewed, so cancelling returns to
                // the source page and refreshes the drop lists before leaving the mode.
                CurrentPageNumber = MoveTileSourcePageNumber;
                PagingControls.UpdateDataControls(CurrentPageNumber, VirtualPages);
            }

            // Empty means EditPage, so cancelling always ends on the current page's edit form.
            ChangeTileLayoutMode(TileLayoutContentMode.Empty);

            Tileotron.JavascriptInitialisationRequired = true;
        }

        protected void DeleteTileButton_Click(object sender, EventArgs e)
        {
            try
            {
                KeyEntry originalTile = null;
                KeyPosition originalPosition = null;

                using (var rs = new RequestSettings())
                {
                    var dirKeySetup = rs.GetDirectoryKeySetupDomain();
                    originalTile = dirKeySetup.LoadKeyEntry(CurrentKeyEntryId);
                    originalTile = dirKeySetup.LoadRefForKeyEntry(originalTile);
                }

                if (originalTile != null)
                {
                    originalPosition = originalTile.GetKeyPositionForPageOrFirst(CurrentPageNumber);

                    // The audit entry is written before the delete with a null result and is
                    // completed as true only after DeleteTile returns. If the delete throws, the
                    // entry is not completed.
                    var auditId = AuditLogHelper.AuditUserTurretAmendKeyLayout(AuditLog.TileLayoutDeletedTile, null, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, originalPosition.KeyIndex, originalPosition.Page, TileDEC.EntryType,
                                                                               WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    DeleteTile(CurrentKeyEntryId);

                    AuditLogHelper.UpdateAuditLog(auditId, true, AuditLog.iCMSManager);
                }
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex); // However we want to display a custon concurrency message.....
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // Attach link has been deleted
                UpdateTileDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdateTileDataEntryControls();
            }
            finally
            {
                // Runs after every outcome, including the reloads done in the catch blocks, so the
                // control always ends on the page form once a delete is attempted.
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
                Tileotron.JavascriptInitialisationRequired = true;
            }
        }

        protected void ApplyTileButton_Click(object sender, EventArgs e)
        {
            // An invalid form keeps the current tile selected on the client and saves nothing.
            if (!Page.IsValid)
            {
                ReselectTileOnClient();
                Tileotron.JavascriptInitialisationRequired = true;
                return;
            }

            ApplyTile();
        }


        private void DeleteAndCreateHandset(KeyEntry originalTile, KeyEntryType currentKeyType)
        {
            // The handset is replaced only if the check allows it. Otherwise the error goes to
            // TileDEC and the original tile is left untouched.
            OperationResponse validateResponse = HandsetValidator.ValidateOnlyOneHandset(UserID, originalTile.EntryType, currentKeyType);
            if (validateResponse.IsValid())
            {
                DeleteTile(CurrentKeyEntryId);
                CreateTile();
            }
            else
            {
                TileDEC.SetDuplicateHandsetErrorMessage(validateResponse);
            }
        }


        private void ApplyTile()
        {
            // There are three paths: user policy keys are resized and may have an alert updated; a
            // tile of the same type is updated in place; a tile whose type changed is deleted and
            // recreated.
            KeyEntry parentKeyEntry = null;
            KeyEntry newTile = null;
            KeyPosition originalKeyPosition = null;
            KeyPosition newKeyPosition = null;
            short currentPageOrFirst = CurrentPageNumber;
            var update = false;

            try
            {
                using (var rs = new RequestSettings())
                {
                    var dirKeySetup = rs.GetDirectoryKeySetupDomain();

                    // load the tile
                    parentKeyEntry = dirKeySetup.LoadKeyEntry(CurrentKeyEntryId);
                    parentKeyEntry = dirKeySetup.LoadRefForKeyEntry(parentKeyEntry);
                    // Fixed keys are resolved on page 1000. Other tiles are resolved on the
                    // current page, or their first position.
                    originalKeyPosition = parentKeyEntry.GetKeyPositionForPageOrFirst(parentKeyEntry.IsFixedKey() ? 1000 : currentPageOrFirst);
                }

                if (parentKeyEntry == null)
                {
                    throw new VelrarixException(Resources.Error.UnableToEditKeyEntry);
                }

                if (parentKeyEntry.IsUserPolicyKey)
                {
                    // Policies currently can't be moved or resized, send them only for alert updating.
                    using (var rs = new RequestSettings())
                    {
                        // A policy key only gets a size change here, validated against both the
                        // entry and position row versions.
                        newTile = rs.GetDirectoryKeySetupDomain().ResizeTile(CurrentKeyEntryId, CurrentKeyEntryRowVersion, CurrentKeyPositionId, CurrentKeyPositionRowVersion, TileSize);
                    }

                    // Update the alert for this entry, if we are allowed.
                    if (AllowAlertOverrides)
                    {
                        // The alert update targets the resized entry when there is one, otherwise
                        // the stored id and row version. A null result from the update keeps the
                        // resized tile.
                        newTile = TileDEC.UpdateKeyEntryAlert(newTile == null ? CurrentKeyEntryId : newTile.Id, newTile == null ? CurrentKeyEntryRowVersion : newTile.RowVersion) ??
                                  newTile;
                    }

                    if (newTile != null)
                    {
                        newKeyPosition = newTile.GetKeyPositionForPageOrFirst(newTile.IsFixedKey() ? 1000 : currentPageOrFirst);
                    }
                }
                else if (TileDEC.CurrentKeyType == parentKeyEntry.EntryType.ConvertKeyEntryTypeToUIKeyType(TurretLayoutType.TileLayout))
                {
                    // All stored row versions go back with the update. The original position's key
                    // index and page are kept, while size and grid position come from the form and
                    // from TilePosition.
                    newTile = TileDEC.UpdateKeyEntry(parentKeyEntry, CurrentKeyEntryId, CurrentKeyEntryRowVersion, CurrentKeyPositionId, CurrentKeyPositionRowVersion, CurrentPrimaryLinkEntryRowVersion, 
                        CurrentSecondaryLinkEntryRowVersion, originalKeyPosition.KeyIndex, UserID, null, originalKeyPosition.Page, parentKeyEntry.PagedKeyIdentity, true, 
                                                     TileSize, TilePosition);

                    newKeyPosition = newTile.GetKeyPositionForPageOrFirst(currentPageOrFirst);
                }
                else
                {
                    // apply this newTile as a new tile since the original tile was something other than a user policy key
                    // handset operations need complex behaviour...
                    DeleteAndCreateKey(parentKeyEntry);
                }

                // A failed handset check or another validation error leaves the page invalid, so
                // the form is not reloaded and the attempt is audited as not updated.
                if (Page.IsValid)
                {
                    UpdateTileDataEntryControls();
                    update = true;
                }
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex); // However we want to display a custon concurrency message.....
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // Attach link has been deleted
                UpdateTileDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdateTileDataEntryControls();
            }
            finally
            {
                // We need to reselect the tile on client since it has been moved etc..
                ReselectTileOnClient();
                Tileotron.JavascriptInitialisationRequired = true;

                // The key index for the audit comes from the new position, then the original
                // position, then kInvalidPosition.
                AuditLogHelper.AuditUserTurretAmendKeyLayout(AuditLog.TileLayoutAmendedTile, update, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, newKeyPosition != null ? newKeyPosition.KeyIndex : originalKeyPosition != null ? originalKeyPosition.KeyIndex : kInvalidPosition, IsTilePinned ? KeyEntry.kFixedKeysPage : CurrentPageNumber, TileDEC.EntryType,
                                                             WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        protected void CreateAliasButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Copy mode and the source page are set first. The tile is then reloaded so the
                // row version snapshot taken next is current.
                ChangeTileLayoutMode(TileLayoutContentMode.Copy);
                MoveTileSourcePageNumber = CurrentPageNumber;
                UpdateTileDataEntryControls();

                MoveTileSourceRowVersion = CurrentKeyPositionRowVersion;

                Tileotron.JavascriptInitialisationRequired = true;
                // The third argument passes the entry id to the client. OnPreRender also queues a
                // two-argument onMoveTile while this mode lasts.
                Tileotron.AddPostTileotronInitialisationJavascript(String.Format("onMoveTile({0}, {1}, {2});", (int)TileDEC.CurrentKeyType,
                                                                                 (int)TileDEC.KeyTileSize, CurrentKeyEntryId));
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // Attach link has been deleted
                Tileotron.JavascriptInitialisationRequired = true;
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                Tileotron.JavascriptInitialisationRequired = true;
                UpdateTileDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                Tileotron.JavascriptInitialisationRequired = true;
                UpdateTileDataEntryControls();
            }
        }

        protected void MoveTileButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as creating an alias, but in MoveTile mode. Reloading first means
                // MoveTileSourceRowVersion holds the position's latest row version.
                ChangeTileLayoutMode(TileLayoutContentMode.MoveTile);
                MoveTileSourcePageNumber = CurrentPageNumber;
                UpdateTileDataEntryControls();

                MoveTileSourceRowVersion = CurrentKeyPositionRowVersion;

                Tileotron.JavascriptInitialisationRequired = true;
                Tileotron.AddPostTileotronInitialisationJavascript(String.Format("onMoveTile({0}, {1}, {2});", (int)TileDEC.CurrentKeyType, (int)TileDEC.KeyTileSize, CurrentKeyEntryId));
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // Attach link has been deleted
                Tileotron.JavascriptInitialisationRequired = true;
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                Tileotron.JavascriptInitialisationRequired = true;
                UpdateTileDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                Tileotron.JavascriptInitialisationRequired = true;
                UpdateTileDataEntryControls();
            }
        }

        private void MoveTile(short pageNumber)
        {
            KeyPosition originalPosition = null;
            KeyPosition newPosition = null;
            var update = false;

            try
            {
                // Dropping a tile on the same page it came from is refused when that page number
                // is 1001 or above. Such a move arrives as a VirtualPageInvalidTilePlacement and
                // is handled by the VelrarixException branch below.
                if (CurrentPageNumber == pageNumber && pageNumber >= 1001)
                {
                    throw new VirtualPageInvalidTilePlacement();
                }

                using (var rs = new RequestSettings())
                {
                    var br = rs.GetDirectoryKeySetupDomain();
                    // The position is read before the move, so it can be restored in the view if
                    // the move fails.
                    originalPosition = br.GetKeyPosition(CurrentKeyPositionId);
                    newPosition = br.MoveTile(UserID, CurrentKeyEntryId, CurrentKeyEntryRowVersion, CurrentKeyPositionId, MoveTileSourceRowVersion, pageNumber, TilePosition,
                                              TileDEC.KeyTileSize.ConvertTileSizeToKeyTileSize(), CurrentKeyPositionRowVersion).GetKeyPositionForPageOrFirst(pageNumber);
                    // The pinned flag follows the result: a tile that lands on page 1000 counts as
                    // pinned, and any other page unpins it.
                    IsTilePinned = newPosition.Page == 1000;
                    PagingControls.UpdateDataControls(CurrentPageNumber, VirtualPages);
                }

                UpdateTileDataEntryControls();
                update = true;
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex);
                UpdateTileDataEntryControls(originalPosition);
                UpdatePagingControls();
                UpdatePageDataEntryControls();
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // The record doesn't exist, it must have been modified
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }
            catch (TileOverlapException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdateTileDataEntryControls(originalPosition);
                UpdatePageDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdateTileDataEntryControls(originalPosition);
                UpdatePagingControls();
                UpdatePageDataEntryControls();
            }
            finally
            {
                ReselectTileOnClient();
                Tileotron.JavascriptInitialisationRequired = true;

                // Always audited. The key index comes from the new position when the move
                // succeeded, otherwise the stored CurrentKeyIndex.
                AuditLogHelper.AuditUserTurretAmendKeyLayout(AuditLog.TileLayoutMovedTile, update, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, newPosition != null ? newPosition.KeyIndex : CurrentKeyIndex, IsTilePinned ? KeyEntry.kFixedKeysPage : CurrentPageNumber, TileDEC.EntryType,
                                                             WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        private void AliasTile(short pageNumber)
        {
            KeyPosition originalPosition = null;
            KeyPosition newPosition = null;
            var update = false;

            try
            {
                // Same refusal as MoveTile: a drop onto the source page is refused when that page
                // is 1001 or above.
                if (CurrentPageNumber == pageNumber && pageNumber >= 1001)
                {
                    throw new VirtualPageInvalidTilePlacement();
                }

                using (var rs = new RequestSettings())
                {
                    var br = rs.GetDirectoryKeySetupDomain();
                    originalPosition = br.GetKeyPosition(CurrentKeyPositionId);

                    // Creates another position for the same entry on the target page. Unlike a
                    // move, it leaves IsTilePinned unchanged.
                    newPosition = br.AliasTile(UserID, CurrentKeyEntryId, CurrentKeyEntryRowVersion, CurrentKeyPositionId, MoveTileSourceRowVersion, pageNumber, TilePosition,
                                               TileDEC.KeyTileSize.ConvertTileSizeToKeyTileSize(), CurrentKeyPositionRowVersion).GetKeyPositionForPageOrFirst(pageNumber);
                    PagingControls.UpdateDataControls(CurrentPageNumber, VirtualPages);
                }

                UpdateTileDataEntryControls();
                update = true;
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex);
                UpdateTileDataEntryControls(originalPosition);
                UpdatePagingControls();
                UpdatePageDataEntryControls();
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true); // The record doesn't exist, it must have been modified
                ChangeTileLayoutMode(TileLayoutContentMode.Empty);
            }
            catch (TileOverlapException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdateTileDataEntryControls(originalPosition);
                UpdatePageDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                UpdateTileDataEntryControls(originalPosition);
                UpdatePagingControls();
                UpdatePageDataEntryControls();
            }
            finally
            {
                ReselectTileOnClient();
                Tileotron.JavascriptInitialisationRequired = true;

                // Audited against the page being viewed, whether or not the tile is pinned.
                AuditLogHelper.AuditUserTurretAmendKeyLayout(AuditLog.TileLayoutAliasedTile, update, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, newPosition != null ? newPosition.KeyIndex : CurrentKeyIndex, CurrentPageNumber, TileDEC.EntryType,
                                                             WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        protected void PinTileButton_Click(object sender, EventArgs e)
        {
            // Pinning is a move to page 1000, with the current page recorded as the source.
            MoveTileSourcePageNumber = CurrentPageNumber;
            MoveTile(1000);
        }

        protected void UnpinTileButton_Click(object sender, EventArgs e)
        {
            // Unpinning is a move from page 1000 to the page being viewed. For example, a pinned
            // tile viewed on page 3 calls MoveTile(3). The result lands on page 3, so IsTilePinned
            // becomes false.
            MoveTileSourcePageNumber = 1000;
            MoveTile(CurrentPageNumber);
        }
        #endregion
    }
}
