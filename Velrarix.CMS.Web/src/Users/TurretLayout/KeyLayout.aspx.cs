/*
 * Draws a user's turret key layout (base unit and expansion unit screens) and lets the user select
 * a fixed key, a paginated key slot, a key page title or a speaker page title, then edit, insert,
 * move, alias or delete key entries through the directory key setup domain. Selection and mode
 * state survive postbacks only as ids, indexes and row versions in ViewState, where -1 or an empty
 * string means none. The loaded KeyEntry objects live in fields for one request and are rebuilt in
 * OnLoad. AJAX commands and toolbar events change the mode and reload the data entry controls.
 * OnPreRender then rebuilds every screen from the database, restores the highlight, and sets which
 * toolbar buttons are visible and enabled. Row versions captured when a key loads are sent back
 * with updates, moves and deletes for optimistic concurrency, and every key change and speaker
 * page change writes an audit log entry.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Controls;
using PageEventArgs = Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using SystemPreferences = Velrarix.CMS.BusinessModel.SystemPreferences;
#endregion


namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class KeyLayout : ContentControl
    {
        #region ViewState Keys
        /// <summary>
        /// ViewState keys for the selection state that must survive postbacks. Each key is read and
        /// written through one property below. Its getter turns a missing entry into a sentinel
        /// (-1, an empty string, false, null or KeyEntryType.NotAvailable), so no separate "nothing
        /// selected" flag is needed.
        /// </summary>
        private const string PagedKeyEntryID_ViewStateKey = "PagedKeyID";
        private const string FixedKeyEntryID_ViewStateKey = "FixedKeyID";
        private const string PagedKeyIndex_ViewStateKey = "PagedKeyIndex";
        private const string ARIAClickKeyPosition_ViewStateKey = "ARIAClickKeyPosition";
        private const string FixedKeyIndex_ViewStateKey = "FixedKeyIndex";
        
        /// <summary>
        /// Keys for the destination of a Move or Copy (alias): the clicked positions, the entries
        /// already there, their type and their row versions. MoveKey and AliasKey receive these row
        /// versions so that any entry replaced at the destination is checked for concurrent change.
        /// </summary>
        private const string MoveDestinationPagedKeyEntryID_ViewStateKey = "MoveDestinationPagedKeyID";
        private const string MoveDestinationFixedKeyEntryID_ViewStateKey = "MoveDestinationFixedKeyID";
        private const string MoveDestinationFixedKeyIndex_ViewStateKey = "MoveDestinationFixedKeyIndex";
        private const string MoveDestinationPagedKeyIndex_ViewStateKey = "MoveDestinationPagedKeyIndex";
        private const string MoveDestinationKeyEntryRowVersion_ViewStateKey = "MoveDestinationKeyEntryRV";
        private const string MoveDestinationFixedKeyEntryType_ViewStateKey = "MoveDestinationFixedKeyEntryType";
        private const string MoveDestinationKeyPositionRowVersion_ViewStateKey = "MoveDestinationKeyPositionRV";
        /// <summary>
        /// Keys for the source key position captured when Move or Create Alias is pressed. They
        /// stay fixed while the user pages around to pick a destination.
        /// </summary>
        private const string MoveSourceKeyPositionID_ViewStateKey = "MoveSourceKeyPositionID";
        private const string MoveSourceKeyPositionRowVersion_ViewStateKey = "MoveSourceKeyPositionRowVersion";

        /// <summary>
        /// Id and row versions of the currently selected key. UpdateKeyDataEntryControls and
        /// StoreRowVersions store them, and update, delete, move and alias pass them back.
        /// </summary>
        private const string KeyEntryRowVersion_ViewStateKey = "KeyEntryRV";
        private const string KeyPositionId_ViewStateKey = "KeyPositionIndex";
        private const string KeyPositionRowVersion_ViewStateKey = "KeyPositionRV";
        private const string PrimaryLinkEntryRowVersion_ViewStateKey = "PrimaryLinkEntryRV";
        private const string SecondaryLinkEntryRowVersion_ViewStateKey = "SecondaryLinkEntryRV";
        /// <summary>
        /// Page-level state: the count of paginating keys on the drawn screens, which title (key
        /// page or speaker page) is selected, the key page policy id of the current page, and
        /// whether alert settings may be edited.
        /// </summary>
        private const string PaginatingKeyCount_ViewStateKey = "PaginatingKeyCount";
        private const string IsAPageSelected_ViewStateKey = "IsAPageSelected";
        private const string IsASpeakerPageSelected_ViewStateKey = "IsASpeakerPageSelected";
        private const string CurrentKeyPageId_ViewStateKey = "CurrentKeyPageId";
        private const string AllowAlertOverrides_ViewStateKey = "AllowAlertOverrides";
        private const string SourcePageNumber_ViewStateKey = "SourcePageNumber";

        /// <summary>
        /// Navigation argument naming the page to open. It is also written into the query strings
        /// of the assign and create key page windows.
        /// </summary>
        public const string PageNumber_ArgKey = "PageNumber";
        #endregion

        #region Member Fields
        /// <summary>
        /// The three expansion unit slot spans. Entry i holds the span with ID ExpansionUnit{i+1}
        /// and stands for expansion slot number i+1 in CreateScreens.
        /// </summary>
        private HtmlGenericControl[] _expansionUnitSlotList = new HtmlGenericControl[3];
        /// <summary>
        /// Screens built for the current render, in creation order. That order fixes each screen's
        /// ID and the running paginated slot numbering in UpdateScreenControls.
        /// </summary>
        private List<Screen> _screenList = new List<Screen>();
        /// <summary>
        /// Set by SetPaginatingButton_Click and kept for one request only, because it is a field.
        /// OnPreRender checks it after the screens are rebuilt, then selects the new paginating key
        /// and reloads the key form.
        /// </summary>
        private bool _setPaginatingActionInProgress = false;
        /// <summary>
        /// The loaded entry objects and position last only for the current request. Only the entry
        /// ids go to ViewState, and ReloadCurrentKeyEntryObjects rebuilds these fields from those
        /// ids during OnLoad.
        /// </summary>
        private KeyEntry _currentPagedKey = null;
        private KeyEntry _currentFixedKey = null;
        private KeyPosition _currentKeyPosition = null;
        #endregion

        #region Properties

        #region Request Parameters

        #region User Configuration Features
        /// <summary>
        /// Every load, save, window URL and audit call on this page uses this id. It is read from
        /// the users content helper on each access rather than stored.
        /// </summary>
        private int UserID
        {
            get
            {
                return (DomainContentHelper as UsersContentHelper).UserID;
            }
        }

        private bool IsUserTemplate
        {
            get
            {
                return (DomainContentHelper as UsersContentHelper).IsUserTemplate;
            }
        }

        /// <summary>
        /// Number of paginating keys among the visible fixed keys. UpdateScreenControls writes it
        /// on each render and GetMaxSubPage reads it. It is 0 before the first render or when no
        /// paginating key exists.
        /// </summary>
        public int PaginatingKeyCount
        {
            get
            {
                if (ViewState[PaginatingKeyCount_ViewStateKey] == null)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(ViewState[PaginatingKeyCount_ViewStateKey]);
                }
            }
            set
            {
                ViewState[PaginatingKeyCount_ViewStateKey] = value;
            }
        }
        #endregion
        #endregion

        #region Page Properties
        /// <summary>
        /// Values the content host reads: help link, splitter, title bar text, the users and turret
        /// navigation bars, and the toolbar.
        /// </summary>
        public override string HelpUrl
        {
            get
            {
                return Resources.Help.HelpUrlUserTurretKeyLayout;
            }
        }
        public override RadSplitter ContentSplitter
        {
            get
            {
                return KeyLayoutSplitter;
            }
        }
        public override string TitleBarText
        {
            get
            {
                return (string)Resources.TitleBar.UserTurretKeyLayoutText;
            }
        }
        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return UsersNavBar.NavigationBar;
            }
        }
        public override NavigationBarControl SecondaryContentNavBar
        {
            get
            {
                return TurretNavBar.NavigationBar;
            }
        }
        public override ToolbarControl ContentToolbar
        {
            get
            {
                return KeyLayoutToolbar;
            }
        }
        #endregion

        #region Paging Properties
        /// <summary>
        /// The page and sub page numbers live in the page navigation control, not in this page's
        /// ViewState, so readers here and the navigation control always agree.
        /// </summary>
        private short CurrentPageNumber
        {
            get
            {
                return PageNavigationCtrl.PageNumber;
            }
            set
            {
                PageNavigationCtrl.PageNumber = value;
            }
        }

        private short CurrentSubPageNumber
        {
            get
            {
                return PageNavigationCtrl.SubPageNumber;
            }
            set
            {
                PageNavigationCtrl.SubPageNumber = value;
            }
        }
        #endregion

        #region Current KeyEntry Properties

        /// <summary>
        /// Index of the selected slot within the current page's paginated keys, or -1 when the
        /// selection is a plain fixed key. It is set from the clicked screen key, and from the Move
        /// or Copy destination after OK.
        /// </summary>
        private short CurrentPagedKeyIndex
        {
            get
            {
                if (ViewState[PagedKeyIndex_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt16(ViewState[PagedKeyIndex_ViewStateKey]);
            }
            set
            {
                ViewState[PagedKeyIndex_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// ARIA click key position of the loaded key position, handed to the key data entry
        /// control. It is null when no position has been loaded.
        /// </summary>
        private short? CurrentARIAClickKeyPosition
        {
            get
            {
                if (ViewState[ARIAClickKeyPosition_ViewStateKey] == null)
                {
                    return null;
                }
                return Convert.ToInt16(ViewState[ARIAClickKeyPosition_ViewStateKey]);
            }
            set
            {
                ViewState[ARIAClickKeyPosition_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Physical index of the selected key on the screens, or -1 when nothing is selected. A
        /// paged selection also carries the fixed index of its paginating key, so IsAKeySelected
        /// can test this value alone.
        /// </summary>
        private short CurrentFixedKeyIndex
        {
            get
            {
                if (ViewState[FixedKeyIndex_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt16(ViewState[FixedKeyIndex_ViewStateKey]);
            }
            set
            {
                ViewState[FixedKeyIndex_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Ids of the loaded paged and fixed entries. The entry setters below write them, so they
        /// stay in step with the objects; -1 means no entry at that level.
        /// </summary>
        private int CurrentPagedKeyEntryID
        {
            get
            {
                if (ViewState[PagedKeyEntryID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[PagedKeyEntryID_ViewStateKey]);
            }
            set
            {
                ViewState[PagedKeyEntryID_ViewStateKey] = value;
            }
        }

        private int CurrentFixedKeyEntryID
        {
            get
            {
                if (ViewState[FixedKeyEntryID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[FixedKeyEntryID_ViewStateKey]);
            }
            set
            {
                ViewState[FixedKeyEntryID_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Setting the entry also stores its Id in ViewState, and setting null stores -1.
        /// ReloadCurrentKeyEntryObjects relies on this to skip the paged load when no paged entry
        /// was found on the previous request.
        /// </summary>
        private KeyEntry CurrentPagedKeyEntry
        {
            get
            {
                return _currentPagedKey;
            }
            set
            {
                _currentPagedKey = value;

                if (_currentPagedKey == null)
                {
                    CurrentPagedKeyEntryID = -1;
                }
                else
                {
                    CurrentPagedKeyEntryID = _currentPagedKey.Id;
                }
            }
        }

        private KeyEntry CurrentFixedKeyEntry
        {
            get
            {
                return _currentFixedKey;
            }
            set
            {
                _currentFixedKey = value;

                if (_currentFixedKey == null)
                {
                    CurrentFixedKeyEntryID = -1;
                }
                else
                {
                    CurrentFixedKeyEntryID = _currentFixedKey.Id;
                }
            }
        }

        /// <summary>
        /// Returns -1 in Insert and Add modes even when an entry is loaded. The key data entry
        /// control reads it through GetKeyEntryIDMethod, so the form is treated as a new key.
        /// </summary>
        private int CurrentKeyEntryId
        {
            get
            {
                if (CurrentMode == ContentState.Insert || CurrentMode == ContentState.Add)
                {
                    return -1;
                }
                return CurrentKeyEntry?.Id ?? -1;
            }
        }

        /// <summary>
        /// The paged entry wins over the fixed one: when a paged entry exists, the fixed entry at
        /// that index is its paginating key. The setter writes to the level the selected indexes
        /// point at, and drops the value when neither index is set.
        /// </summary>
        private KeyEntry CurrentKeyEntry
        {
            get
            {
                if (CurrentPagedKeyEntry != null)
                {
                    return CurrentPagedKeyEntry;
                }
                else if (CurrentFixedKeyEntry != null)
                {
                    return CurrentFixedKeyEntry;
                }
                else return null;
            }
            set
            {
                if (CurrentPagedKeyIndex != -1)
                {
                    CurrentPagedKeyEntry = value;
                }
                else if (CurrentFixedKeyIndex != -1)
                {
                    CurrentFixedKeyEntry = value;
                }
            }
        }

        private KeyPosition CurrentKeyPosition
        {
            get { return _currentKeyPosition; }
            set { _currentKeyPosition = value; }
        }


        /// <summary>
        /// Id of the key position being edited. UpdateKeyDataEntryControls sets it first from the
        /// fixed entry, then overwrites it with the paged entry's position when one exists; -1
        /// means none.
        /// </summary>
        private int CurrentKeyPositionId
        {
            get
            {
                if (ViewState[KeyPositionId_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[KeyPositionId_ViewStateKey]);
            }
            set
            {
                ViewState[KeyPositionId_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Null in Insert and Add modes and when the entry has no policy key. A non-null value is
        /// used to look up the key page whose AllowAlertEditing flag decides AllowAlertOverrides.
        /// </summary>
        private int? CurrentKeyEntryPolicyKeyId
        {
            get
            {
                if (CurrentMode == ContentState.Insert || CurrentMode == ContentState.Add)
                {
                    return null;
                }
                return CurrentKeyEntry?.PolicyKeyID ?? null;
            }
        }

        /// <summary>
        /// Key position row version used for optimistic concurrency checking
        /// when deleting keys or loading data controls
        /// </summary>
        private string CurrentKeyPositionRowVersion
        {
            get
            {
                if (ViewState[KeyPositionRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[KeyPositionRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[KeyPositionRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Key entry row version used for optimistic concurrency checking
        /// when deleting keys or loading data controls
        /// </summary>
        private string CurrentKeyEntryRowVersion
        {
            get
            {
                if (ViewState[KeyEntryRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[KeyEntryRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[KeyEntryRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Primary link row version used for optimistic concurrency checking
        /// when deleting keys or loading data controls.
        /// The primary link refers to the entry which users can have multiple of (and the 
        /// overall config entry can have alias sections).
        /// For speed dials, the primary link is the appearance
        /// For prefixes, the primary link is the prefix
        /// For line group appearances, the primary link is the line group
        /// Otherwise the primary link is empty.
        /// </summary>
        private string CurrentPrimaryLinkEntryRowVersion
        {
            get
            {
                if (ViewState[PrimaryLinkEntryRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[PrimaryLinkEntryRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[PrimaryLinkEntryRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Secondary link entry row version used for optimistic concurrency checking
        /// when deleting keys or loading data controls
        /// The secondary link refers to the corporate/personal directory which is only
        /// used by speed dials
        /// </summary>
        private string CurrentSecondaryLinkEntryRowVersion
        {
            get
            {
                if (ViewState[SecondaryLinkEntryRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[SecondaryLinkEntryRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[SecondaryLinkEntryRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Index to save at: the paged index when one is set, else the fixed index, which is -1
        /// when nothing is selected.
        /// </summary>
        private short CurrentKeyIndex
        {
            get
            {
                if (CurrentPagedKeyIndex != -1)
                {
                    return CurrentPagedKeyIndex;
                }
                else
                {
                    return CurrentFixedKeyIndex;
                }
            }
        }

        /// <summary>
        /// A paged key is never a speaker channel. For fixed keys the answer depends on the index
        /// alone through KeyEntry.IsSpeakerChannel, so it also holds for an empty position.
        /// </summary>
        public bool IsCurrentKeySpeakerChannel
        {
            get
            {
                if (CurrentPagedKeyIndex != -1)
                {
                    return false;
                }
                else
                {
                    return KeyEntry.IsSpeakerChannel(CurrentFixedKeyIndex);
                }
            }
        }

        /// <summary>
        /// True only when the fixed entry at the selected index exists and is a paginating key,
        /// meaning the selection lies in the paginated area.
        /// </summary>
        public bool IsCurrentKeyPaginating
        {
            get
            {
                if ((CurrentFixedKeyEntry != null) && (CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// This method assumes IsCurrentKeyPaginating is true.
        /// </summary>
        private bool IsCurrentPagedKeyFloat
        {
            get
            {
                if ((CurrentPagedKeyEntry != null) && (CurrentPagedKeyEntry.EntryType == KeyEntryType.FloatKey))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// True when the fixed index lies within TurretLayoutHelper's iD808 lowest and highest key
        /// indexes. The value is passed on when keys are created, updated and loaded into the form.
        /// </summary>
        private bool IsCurrentKeyOnBaseUnit
        {
            get
            {
                if ((CurrentFixedKeyIndex >= TurretLayoutHelper.kiD808LowestKeyIndex) &&
                    (CurrentFixedKeyIndex <= TurretLayoutHelper.kiD808HighestKeyIndex))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A key counts as selected whenever a fixed index is set, whether or not an entry exists
        /// there. Empty positions selected for Add mode therefore count too.
        /// </summary>
        private bool IsAKeySelected
        {
            get
            {
                return CurrentFixedKeyIndex != -1;
            }
        }

        /// <summary>
        /// UpdatePageDataEntryControls and UpdateSpeakerPageDataEntryControls each set one of these
        /// flags true and the other false, and UpdateKeyDataEntryControls clears both. OnPreRender
        /// tests a key selection first, so a key selection takes precedence.
        /// </summary>
        private bool IsAPageSelected
        {
            get
            {
                if (ViewState[IsAPageSelected_ViewStateKey] == null)
                {
                    return false;
                }
                return Convert.ToBoolean(ViewState[IsAPageSelected_ViewStateKey]);
            }
            set
            {
                ViewState[IsAPageSelected_ViewStateKey] = value;
            }
        }

        private bool IsASpeakerPageSelected
        {
            get
            {
                if (ViewState[IsASpeakerPageSelected_ViewStateKey] == null)
                {
                    return false;
                }
                return Convert.ToBoolean(ViewState[IsASpeakerPageSelected_ViewStateKey]);
            }
            set
            {
                ViewState[IsASpeakerPageSelected_ViewStateKey] = value;
            }
        }
        #endregion

        #region MoveKey/AliasKey Destination Properties
        /// <summary>
        /// Destination clicked during Move or Copy, recorded in ScreenKeyEntry_Click. It stays -1
        /// until a destination is picked, and HasMoveDestinationPositionBeenSelected tests only the
        /// fixed index.
        /// </summary>
        private short MoveDestinationPagedKeyIndex
        {
            get
            {
                if (ViewState[MoveDestinationPagedKeyIndex_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt16(ViewState[MoveDestinationPagedKeyIndex_ViewStateKey]);
            }
            set
            {
                ViewState[MoveDestinationPagedKeyIndex_ViewStateKey] = value;
            }
        }

        private short MoveDestinationFixedKeyIndex
        {
            get
            {
                if (ViewState[MoveDestinationFixedKeyIndex_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt16(ViewState[MoveDestinationFixedKeyIndex_ViewStateKey]);
            }
            set
            {
                ViewState[MoveDestinationFixedKeyIndex_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Page number current when Create Alias was pressed; -1 means unset.
        /// </summary>
        private short SourcePageNumber
        {
            get
            {
                if (ViewState[SourcePageNumber_ViewStateKey] == null)
                {
                    return -1;
                }

                return Convert.ToInt16(ViewState[SourcePageNumber_ViewStateKey]);
            }
            set
            {
                ViewState[SourcePageNumber_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Ids of the entries already at the destination, filled by
        /// LoadMoveDestinationKeyEntryObjects. GetMoveDestinationKeyId turns them into the id of
        /// the entry that would be replaced.
        /// </summary>
        private int MoveDestinationPagedKeyEntryID
        {
            get
            {
                if (ViewState[MoveDestinationPagedKeyEntryID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[MoveDestinationPagedKeyEntryID_ViewStateKey]);
            }
            set
            {
                ViewState[MoveDestinationPagedKeyEntryID_ViewStateKey] = value;
            }
        }

        private int MoveDestinationFixedKeyEntryID
        {
            get
            {
                if (ViewState[MoveDestinationFixedKeyEntryID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[MoveDestinationFixedKeyEntryID_ViewStateKey]);
            }
            set
            {
                ViewState[MoveDestinationFixedKeyEntryID_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Row versions of the destination entry and its key position. They stay empty when the
        /// destination is free or holds only a paginating key.
        /// </summary>
        private string MoveDestinationKeyEntryRowVersion
        {
            get
            {
                if (ViewState[MoveDestinationKeyEntryRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[MoveDestinationKeyEntryRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[MoveDestinationKeyEntryRowVersion_ViewStateKey] = value;
            }
        }

        private string MoveDestinationKeyPositionRowVersion
        {
            get
            {
                if (ViewState[MoveDestinationKeyPositionRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[MoveDestinationKeyPositionRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[MoveDestinationKeyPositionRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Entry type of the fixed entry at the destination. The enum is stored boxed in ViewState
        /// and cast back directly; NotAvailable means no fixed entry is there.
        /// </summary>
        private KeyEntryType MoveDestinationFixedKeyEntryType
        {
            get
            {
                if (ViewState[MoveDestinationFixedKeyEntryType_ViewStateKey] == null)
                {
                    return KeyEntryType.NotAvailable;
                }
                return (KeyEntryType)ViewState[MoveDestinationFixedKeyEntryType_ViewStateKey];
            }
            set
            {
                ViewState[MoveDestinationFixedKeyEntryType_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Source position id and row version, taken from GetCurrentKeyPosition when Move or Create
        /// Alias is pressed and handed to MoveKey or AliasKey on OK.
        /// </summary>
        private int MoveSourceKeyPositionID
        {
            get
            {
                if (ViewState[MoveSourceKeyPositionID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[MoveSourceKeyPositionID_ViewStateKey]);
            }
            set
            {
                ViewState[MoveSourceKeyPositionID_ViewStateKey] = value;
            }
        }

        private string MoveSourceKeyPositionRowVersion
        {
            get
            {
                if (ViewState[MoveSourceKeyPositionRowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                return ViewState[MoveSourceKeyPositionRowVersion_ViewStateKey].ToString();
            }
            set
            {
                ViewState[MoveSourceKeyPositionRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Same test as IsCurrentKeySpeakerChannel, applied to the destination: a paged destination
        /// is never a speaker channel.
        /// </summary>
        public bool IsMoveDestinationKeySpeakerChannel
        {
            get
            {
                if (MoveDestinationPagedKeyIndex != -1)
                {
                    return false;
                }
                else
                {
                    return KeyEntry.IsSpeakerChannel(MoveDestinationFixedKeyIndex);
                }
            }
        }
        #endregion

        #region Paginating Key Properties
        /// <summary>
        /// Key page policy id of the current page, or null when no policy governs the page. The
        /// setter also stores null for PolicyBase.NotFound, so any non-null value read back is a
        /// real policy id. Many toolbar rules use that value to block editing.
        /// </summary>
        public int? CurrentKeyPageId
        {
            get
            {
                if (ViewState[CurrentKeyPageId_ViewStateKey] == null)
                {
                    return null;
                }
                return (int?)ViewState[CurrentKeyPageId_ViewStateKey];
            }
            set
            {
                if (value == PolicyBase.NotFound || value == null)
                {
                    ViewState[CurrentKeyPageId_ViewStateKey] = null;
                }
                else
                {
                    ViewState[CurrentKeyPageId_ViewStateKey] = value;
                }
            }
        }
        /// <summary>
        /// Whether alert settings may be changed on policy keys. UpdatePageDataEntryControls sets
        /// it from the page, and UpdateKeyDataEntryControls overwrites it from the selected key's
        /// own policy page.
        /// </summary>
        private bool AllowAlertOverrides
        {
            get
            {
                if (ViewState[AllowAlertOverrides_ViewStateKey] == null)
                {
                    return false;
                }
                return (bool)ViewState[AllowAlertOverrides_ViewStateKey];
            }
            set
            {
                ViewState[AllowAlertOverrides_ViewStateKey] = value;
            }
        }
        #endregion

        #region Data Entry Controls
        /// <summary>
        /// Each tab is looked up through its page view on every access, so a tab and its view can
        /// be shown, hidden or selected as a pair.
        /// </summary>
        private RadTab KeyEntryTab
        {
            get
            {
                return KeyLayoutTabStrip.FindTabByPageView(KeyEntryPV);
            }
        }

        private RadTab PageTab
        {
            get
            {
                return KeyLayoutTabStrip.FindTabByPageView(PagePV);
            }
        }

        private RadTab SpeakerPageTab
        {
            get
            {
                return KeyLayoutTabStrip.FindTabByPageView(SpeakerPagePV);
            }
        }
        #endregion
        
        #endregion
        #region Init Methods

        /// <summary>
        /// Wraps a UsersContentHelper in a ClusteredContentHelper; both are given this control's
        /// ViewState.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Runs when navigating to the page. It forces Edit mode, applies an optional start page,
        /// lays out the expansion units for the user's device, then loads the page form, the paging
        /// bars and the speaker page naming editor.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            ChangeMode(ContentState.Edit);

            //call the base AFTER reading config navigation key...
            base.Initialise(theNavCmd);

            // short.Parse throws on a non-numeric value. ValidateInitialisationArguments rejects
            // the same argument unless it is a number from 1 to the key layout's maximum page.
            if (theNavCmd.InitArgs.Keys.Contains(PageNumber_ArgKey))
            {
                CurrentPageNumber = short.Parse(theNavCmd.InitArgs[PageNumber_ArgKey]);
            }

            UpdateStateFromSeatedDevice();
            UpdatePageDataEntryControls();
            UpdatePagingControls();
            SpeakerPageNamingPolicyEditorCtrl.LoadData(this.UserID);
        }

        /// <summary>
        /// Rejects the navigation when PageNumber is present but is not a short or lies outside 1
        /// to KeyEntry.GetMaxPage for the key layout. For example, both "0" and "abc" throw
        /// InvalidNavigationRequestException.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            if (theNavCmd.InitArgs.Keys.Contains(PageNumber_ArgKey))
            {
                short pageNum;
                if (!short.TryParse(theNavCmd.InitArgs[PageNumber_ArgKey], out pageNum))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                if (pageNum < 1 || pageNum > KeyEntry.GetMaxPage(TurretLayoutType.KeyLayout))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        /// <summary>
        /// The toolbar, both paging bars and the speaker page naming editor get their access list
        /// from the same domain helper method.
        /// </summary>
        private void RegisterAccessControlDelegates()
        {
            KeyLayoutToolbar.GetContentAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);
            SpeakerPageNamingPolicyEditorCtrl.GetContentAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);
            PagingControls.GetContentAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);
            SpeakerPagingControls.GetContentAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);
        }

        /// <summary>
        /// Gives child controls delegates instead of values. Each delegate reads its property when
        /// the control calls it, so the controls see the state as it stands at that moment,
        /// including changes made later in the request.
        /// </summary>
        private void RegisterDataEntryDelegates()
        {
            PageDEC.GetUserIDMethod = delegate
            {
                return UserID;
            };
            PageDEC.GetIsUserTemplateMethod = delegate
            {
                return IsUserTemplate;
            };
            SpeakerPageDEC.GetUserIDMethod = delegate
            {
                return UserID;
            };
            KeyEntryDEC.GetUserIDMethod = delegate
            {
                return UserID;
            };
            KeyEntryDEC.GetKeyEntryIDMethod = delegate
            {
                return CurrentKeyEntryId;
            };
            KeyEntryDEC.GetKeyPositionIDMethod = delegate
            {
                return CurrentKeyPositionId;
            };
            KeyEntryDEC.GetKeyEntryPolicyKeyIdMethod = delegate
            {
                return CurrentKeyEntryPolicyKeyId;
            };
            KeyEntryDEC.GetCurrentModeMethod = delegate
            {
                return CurrentMode;
            };
            KeyEntryDEC.GetCurrentSpeakerPageMethod = delegate
            {
                return SpeakerPagingControls.CurrentSpeakerPage;
            };
            KeyEntryDEC.GetCurrentFixedKeyIndexMethod = delegate
            {
                return CurrentFixedKeyIndex;
            };
            // Page numbers of every position of the selected entry, sorted ascending. For example,
            // positions on pages 5, 2 and 2 give [2, 2, 5]. The result is null when no entry is
            // loaded.
            KeyEntryDEC.GetAliasedPageNumbersMethod = delegate
            {
                var keyEntry = this.CurrentKeyEntry;
                return keyEntry?.KeyPositions.Select(kp => (int)kp.Page).OrderBy(page => page).ToArray();
            };
            KeyEntryDEC.GetCurrentPagedKeyIndexMethod = delegate
            {
                return CurrentPagedKeyIndex;
            };
            // Widens the stored short to int? and keeps null when no ARIA position is recorded.
            KeyEntryDEC.GetCurrentARIAClickKeyPositionMethod = delegate
            {
                var keyEntry = this.CurrentARIAClickKeyPosition;
                return (keyEntry.HasValue) ?
                    (int?)keyEntry.Value :
                    null;
            };
            KeyEntryDEC.GetCurrentKeyPageIdMethod = delegate
            {
                return CurrentKeyPageId;
            };
            KeyEntryDEC.GetIsCurrentKeyPaginatingMethod = delegate
            {
                return IsCurrentKeyPaginating;
            };
            KeyEntryDEC.GetCurrentPageNumberMethod = delegate
            {
                return CurrentPageNumber;
            };
            KeyEntryDEC.GetAllowAlertOverridesMethod = delegate
            {
                return AllowAlertOverrides;
            };
            PagingControls.GetUserIDMethod = delegate
            {
                return UserID;
            };
            // The paging controls and the page navigation control both take their sub page limit
            // from GetMaxSubPage, which follows the paginating key count written during the last
            // screen rebuild.
            PagingControls.GetMaxSubPageMethod = new GetIntegerDelegate(GetMaxSubPage);
            PagingControls.GetCurrentSubPageNumberMethod = delegate
            {
                return PageNavigationCtrl.SubPageNumber;
            };
            SpeakerPagingControls.GetUserIDMethod = delegate
            {
                return UserID;
            };
            PageNavigationCtrl.GetMaxSubPageMethod = new GetIntegerDelegate(GetMaxSubPage);
            // The state indicator text is computed on demand from the mode and the key, page and
            // speaker page selection flags.
            StateIndicatorCtrl.GetContentStateTextMethod = delegate
            {
                return TurretLayoutHelper.GetKeyLayoutContentStateText(CurrentMode, IsAKeySelected, IsAPageSelected, IsASpeakerPageSelected);
            };
        }
        /// <summary>
        /// Wires the page navigation, both paging bars and the toolbar so their AJAX requests
        /// update the whole content splitter behind the general loading panel. OnPreRender calls
        /// this, so the settings match the controls actually rendered.
        /// </summary>
        private void ConfigurePageNavigationAjaxSettings()
        {
            List<AjaxSettingTarget> ajaxTargetControls = new List<AjaxSettingTarget>();
            ajaxTargetControls.Add(new AjaxSettingTarget(ContentSplitter, LoadingPanelType.General));
            
            PageNavigationCtrl.ConfigureAjaxSettings(ajaxTargetControls);
            PagingControls.ConfigureAjaxSettings(ajaxTargetControls);
            SpeakerPagingControls.ConfigureAjaxSettings(ajaxTargetControls);
            KeyLayoutToolbar.ConfigureAjaxSettings(ajaxTargetControls);
        }

        /// <summary>
        /// Same AJAX wiring for the layout mutator, whose changes redraw every screen inside the
        /// splitter.
        /// </summary>
        private void ConfigureLayoutMutatorAjaxSettings()
        {
            List<AjaxSettingTarget> ajaxTargetControls = new List<AjaxSettingTarget>();
            ajaxTargetControls.Add(new AjaxSettingTarget(ContentSplitter, LoadingPanelType.General));
            
            LayoutMutator.ConfigureAjaxSettings(ajaxTargetControls);
        }


        /// <summary>
        /// Loads the key position fresh from the database by CurrentKeyPositionId, and returns null
        /// when no id is stored. Callers such as StoreRowVersions and the Move and Create Alias
        /// buttons read Id or RowVersion on the result, so they need a position id to have been
        /// stored.
        /// </summary>
        private KeyPosition GetCurrentKeyPosition()
        {
            KeyPosition keyPosition = null;

            if (CurrentKeyPositionId != -1)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    keyPosition = settings.GetDirectoryKeySetupDomain().GetKeyPosition(CurrentKeyPositionId);
                }
            }
            else
            {
                return null;
            }
            return keyPosition;
        }

        /// <summary>
        /// Captures the row versions later sent back for optimistic concurrency. All four are
        /// cleared first so nothing from a previously selected key survives. Link versions are
        /// filled only for the entry types that carry links.
        /// </summary>
        private void StoreRowVersions()
        {
            CurrentKeyEntryRowVersion = string.Empty;
            CurrentKeyPositionRowVersion = string.Empty;
            CurrentPrimaryLinkEntryRowVersion = string.Empty;
            CurrentSecondaryLinkEntryRowVersion = string.Empty;

            if (CurrentKeyEntry != null)
            {
                CurrentKeyEntryRowVersion = CurrentKeyEntry.RowVersion;
                // The position's row version comes from a fresh load rather than from the cached
                // entry.
                CurrentKeyPositionRowVersion = GetCurrentKeyPosition().RowVersion;

                // Corporate and personal directory speed dials carry both an appearance link and a
                // directory link. Group call, PBX appearance and voice service appearance entries
                // carry only a primary link. All other types leave both link versions empty.
                if (CurrentKeyEntry is SpeedDialCorporateDirectoryKeyEntry)
                {
                    // Speed dial corporate
                    SpeedDialCorporateDirectoryKeyEntry sdCorporateEntry = CurrentKeyEntry as SpeedDialCorporateDirectoryKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = sdCorporateEntry.AppearanceLinkRowVersion;
                    CurrentSecondaryLinkEntryRowVersion = sdCorporateEntry.DirectoryLinkRowVersion;
                }
                else if (CurrentKeyEntry is SpeedDialPersonalDirectoryKeyEntry)
                {
                    // Speed dial personal
                    SpeedDialPersonalDirectoryKeyEntry sdPersonalEntry = CurrentKeyEntry as SpeedDialPersonalDirectoryKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = sdPersonalEntry.AppearanceLinkRowVersion;
                    CurrentSecondaryLinkEntryRowVersion = sdPersonalEntry.DirectoryLinkRowVersion;
                }
                else if (CurrentKeyEntry is SpeedDialGroupCallKeyEntry)
                {
                    // Speed dial group call
                    SpeedDialGroupCallKeyEntry sdGroupCallEntry = CurrentKeyEntry as SpeedDialGroupCallKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = sdGroupCallEntry.GroupCallLinkRowVersion;
                }
                else if (CurrentKeyEntry is PBXAppearanceKeyEntry)
                {
                    // PBX appearance
                    PBXAppearanceKeyEntry pbxAppearance = CurrentKeyEntry as PBXAppearanceKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = pbxAppearance.AppearanceLinkRowVersion;
                }
                else if (CurrentKeyEntry is VoiceServiceAppearanceKeyEntry)
                {
                    // Voice service appearance
                    VoiceServiceAppearanceKeyEntry voiceServiceAppearance = CurrentKeyEntry as VoiceServiceAppearanceKeyEntry;
                    CurrentPrimaryLinkEntryRowVersion = voiceServiceAppearance.VoiceServiceLinkRowVersion;
                }
            }
        }

        #endregion
        #region Screen/Key Display Methods
        /// <summary>
        /// Finds the first fixed key index past the visible non-speaker screens. Keys from there up
        /// to KeyEntry.kMaxPhysicalFixedKeyIndex form the hidden list that float keys draw their
        /// look from. It starts at 24, just past the base unit's 0 to 23, moves past each non-iE801
        /// screen whose highest index exceeds it, and is capped at 56. One iE816 unit (24 to 31, 32
        /// to 39) yields 40 in either visiting order; no expansion units leaves 24.
        /// </summary>
        private short GetLowestHiddenKeyIndex()
        {
            short lowestKeyIndex = 24;
            foreach (Screen screen in _screenList)
            {
                if (screen.ScreenType != ScreenType.iE801 && screen.HighestKeyIndex > lowestKeyIndex)
                {
                    lowestKeyIndex = (short)(screen.HighestKeyIndex + 1);
                }
            }
            if (lowestKeyIndex > 56)
            {
                lowestKeyIndex = 56;
            }
            return lowestKeyIndex;
        }

        /// <summary>
        /// Counts screens of one type built so far. CreateScreens calls it while it is still adding
        /// screens, so the count grows between calls.
        /// </summary>
        private int GetScreenCount(ScreenType theScreenType)
        {
            int _count = 0;
            foreach (Screen screen in _screenList)
            {
                if (screen.ScreenType == theScreenType)
                {
                    _count++;
                }
            }
            return _count;
        }

        /// <summary>
        /// Number of sub pages needed to show 80 paged slots through the paginating keys: ceil(80 /
        /// count). For example, 6 keys give ceil(13.33) = 14 and 80 keys give 1. With no paginating
        /// keys it returns 1.
        /// </summary>
        private int GetMaxSubPage()
        {
            if (PaginatingKeyCount > 0)
            {
                return Convert.ToInt32(Math.Ceiling(80.0 / PaginatingKeyCount));
            }
            return 1;
        }

        /// <summary>
        /// Id of the entry a Move or Copy would replace. The paged entry at the destination comes
        /// first. Otherwise the fixed entry is used, unless it is a paginating key, which only
        /// frames the paged slots. Null means the destination is free, and the OK button then adds
        /// no replace confirmation.
        /// </summary>
        private int? GetMoveDestinationKeyId()
        {
            if (MoveDestinationPagedKeyEntryID != -1)
            {
                return MoveDestinationPagedKeyEntryID;
            }
            else if (MoveDestinationFixedKeyEntryID != -1 && MoveDestinationFixedKeyEntryType != KeyEntryType.PaginatingKey)
            {
                return MoveDestinationFixedKeyEntryID;
            }
            else
            {
                return null;
            }
        }

        private bool HasMoveDestinationPositionBeenSelected()
        {
            return MoveDestinationFixedKeyIndex != -1;
        }

        /// <summary>
        /// This method assumes HasMoveDestinationPositionBeenSelected is true.
        /// </summary>
        private bool IsMoveDestinationPositionValid()
        {
            // A speaker channel may only be dropped on another speaker channel position.
            if ((CurrentFixedKeyEntry != null) && (CurrentFixedKeyEntry.EntryType == KeyEntryType.SpeakerChannel) && !IsMoveDestinationKeySpeakerChannel)
            {
                return false;
            }

            // Conversely, a selected fixed key that is not a speaker channel may not be dropped on
            // an iE801 speaker channel position.
            if (KeyEntry.IsSpeakerChannel_iE801(MoveDestinationFixedKeyIndex) && ((CurrentFixedKeyEntry != null) && (CurrentKeyEntry.EntryType != KeyEntryType.SpeakerChannel)))
            {
                return false;
            }

            var destinationKey = GetMoveDestinationKeyId();
            var currentKeyId = CurrentKeyEntryId;

            // A key cannot be dropped on itself. For example, destination id 42 with current id 42
            // is refused.
            if (destinationKey == currentKeyId)
            {
                return false;
            }

            // In Move mode a paginating or float key cannot be dropped on a position that holds a
            // paginating key.
            if (CurrentMode == ContentState.Move && CurrentKeyEntry != null)
            {
                if (CurrentKeyEntry.EntryType == KeyEntryType.PaginatingKey || CurrentKeyEntry.EntryType == KeyEntryType.FloatKey)
                {
                    if (MoveDestinationFixedKeyEntryType == KeyEntryType.PaginatingKey)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Runs in OnLoad to rebuild the entry objects from the ids kept in ViewState, so postback
        /// handlers see loaded entries. Nothing is loaded unless a fixed entry id is stored.
        /// </summary>
        private void ReloadCurrentKeyEntryObjects()
        {
            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();
                if (CurrentFixedKeyEntryID != -1)
                {
                    try
                    {
                        CurrentFixedKeyEntry = setup.LoadKeyEntry(CurrentFixedKeyEntryID);
                        // The entry with its references loaded replaces the plain one. Each
                        // assignment through the setter also refreshes the stored id.
                        CurrentFixedKeyEntry = setup.LoadRefForKeyEntry(CurrentFixedKeyEntry);

                        // CurrentKeyPosition ends as the paged entry's position on the current
                        // page when a paged entry exists, otherwise as the fixed entry's general
                        // page position.
                        CurrentKeyPosition = CurrentFixedKeyEntry.GetKeyPositionForPageOrFirst(PolicyBase.GeneralPage);

                        if (CurrentPagedKeyEntryID != -1)
                        {
                            CurrentPagedKeyEntry = setup.LoadKeyEntry(CurrentPagedKeyEntryID);
                            CurrentPagedKeyEntry = setup.LoadRefForKeyEntry(CurrentPagedKeyEntry);

                            CurrentKeyPosition = CurrentPagedKeyEntry.GetKeyPositionForPageOrFirst(CurrentPageNumber);
                        }
                    }
                    catch (DataAccessException)
                    {
                        // If an entry has vanished, the whole selection is dropped. These setters
                        // also reset both stored ids to -1, so the next request loads nothing.
                        CurrentFixedKeyEntry = null;
                        CurrentPagedKeyEntry = null;
                        CurrentKeyPosition = null;
                    }
                }
            }
        }

        /// <summary>
        /// This method will populate 'MoveDestinationFixedKeyEntry' if one exists at the
        /// currently selected move destination position, otherwise the property will be null.
        /// It will also do the same for 'MoveDestinationPagedKeyEntry'.
        /// This method assumes HasMoveDestinationPositionBeenSelected is true.
        /// </summary>
        private void LoadMoveDestinationKeyEntryObjects()
        {
            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();

                // The destination state is cleared before loading. A destination without entries
                // therefore leaves every id at -1, the type at NotAvailable and both row versions
                // empty.
                MoveDestinationFixedKeyEntryID = -1;
                MoveDestinationPagedKeyEntryID = -1;
                MoveDestinationFixedKeyEntryType = KeyEntryType.NotAvailable;
                MoveDestinationKeyEntryRowVersion = string.Empty;
                MoveDestinationKeyPositionRowVersion = string.Empty;

                KeyEntry moveDestinationFixedKeyEntry = null;
                KeyEntry moveDestinationPagedKeyEntry = null;

                try
                {
                    // A RowDoesNotExistException from the fixed lookup skips the paged lookup. An
                    // exception from either lookup is swallowed, and the finally block records
                    // whatever was found.
                    moveDestinationFixedKeyEntry = setup.LoadKeyEntryByPosition(UserID, null, null, MoveDestinationFixedKeyIndex, PolicyBase.GeneralPage);
                    moveDestinationPagedKeyEntry = setup.LoadKeyEntryByPosition(UserID, null, null, MoveDestinationPagedKeyIndex, CurrentPageNumber);
                }
                catch (RowDoesNotExistException)
                {
                }
                finally
                {
                    // Row versions come from the paged entry when present. A fixed entry supplies
                    // them only when it is not a paginating key, matching the choice in
                    // GetMoveDestinationKeyId.
                    if (moveDestinationPagedKeyEntry != null)
                    {
                        MoveDestinationPagedKeyEntryID = moveDestinationPagedKeyEntry.Id;
                        MoveDestinationKeyEntryRowVersion = moveDestinationPagedKeyEntry.RowVersion;
                        MoveDestinationKeyPositionRowVersion = moveDestinationPagedKeyEntry.GetKeyPositionForPageOrFirst(CurrentPageNumber).RowVersion;
                    }
                    else if (moveDestinationFixedKeyEntry != null && moveDestinationFixedKeyEntry.EntryType != KeyEntryType.PaginatingKey)
                    {
                        MoveDestinationKeyEntryRowVersion = moveDestinationFixedKeyEntry.RowVersion;
                        MoveDestinationKeyPositionRowVersion = moveDestinationFixedKeyEntry.GetKeyPositionForPageOrFirst(PolicyBase.GeneralPage).RowVersion;
                    }

                    // The fixed entry's id and type are recorded even for a paginating key,
                    // because IsMoveDestinationPositionValid and GetMoveDestinationKeyId both look
                    // at that type.
                    if (moveDestinationFixedKeyEntry != null)
                    {
                        MoveDestinationFixedKeyEntryID = moveDestinationFixedKeyEntry.Id;
                        MoveDestinationFixedKeyEntryType = moveDestinationFixedKeyEntry.EntryType;
                    }
                }
            }
        }

        private void LoadIsCurrentKeyPageAPolicyValue()
        {
            // Reads the key page policy id for this user's current page straight from UserKeyPage
            // with a parameterised query. No row and a NULL column both give a null
            // CurrentKeyPageId.
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT [KeyPageID] FROM " +
                    "[UserKeyPage] WHERE [UserID] = @userId AND [PageNumber] = @pageNumber",
                    new SqlParameter("userId", UserID),
                    new SqlParameter("pageNumber", CurrentPageNumber));

            this.CurrentKeyPageId = ((value == System.DBNull.Value || value == null) ? (int?)null : (int)value);
        }

        private void CreateKeyEntry(bool bInsertKey, KeyTilePosition? tilePosition, KeyTileSize? tileSize)
        {
            // Target depends on whether a paged index is set: a paged slot on the current page, or
            // else the fixed index on the general page. tilePosition and tileSize pass through
            // unchanged; they are null for a brand-new key.
            var keyIndex = (CurrentPagedKeyIndex == -1) ?
                CurrentFixedKeyIndex :
                CurrentPagedKeyIndex;

            var page = (CurrentPagedKeyIndex == -1) ?
                PolicyBase.GeneralPage :
                CurrentPageNumber;

            var parentId = (CurrentPagedKeyIndex == -1) ?
                (short)0 :
                (short)0;// For now only fixed keys for each page, different layots for each page was deemed unecessary


            // For Insert, the domain re-indexes the page's keys for an insert at keyIndex before
            // the key data entry control creates the entry there.
            if (bInsertKey)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    settings.GetDirectoryKeySetupDomain().ReIndexKeysForInsert(keyIndex, UserID, null, page, TurretLayoutType.KeyLayout);
                }
            }

            KeyEntryDEC.CreateKeyEntry(keyIndex, UserID, null, page, parentId, IsCurrentKeyOnBaseUnit, tilePosition, tileSize);
        }

        private void DeleteKeyEntry()
        {
            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();

                // A paged key loses only its position on the current page, through
                // DeleteKeyPosition. A fixed key is deleted as a whole entry.
                if (CurrentPagedKeyEntry != null)
                {
                    var keyPositionId = CurrentPagedKeyEntry.GetKeyPositionForPageOrFirst(CurrentPageNumber).Id;
                    setup.DeleteKeyPosition(CurrentPagedKeyEntryID, keyPositionId);
                }
                else
                {
                    setup.DeleteKeyEntry(CurrentFixedKeyEntryID);
                }
            }
        }
        
        /// <summary>
        /// NOTE: For this method to work should the current key entry and current fixed and 
        /// curent paged key entries should have been preloaded using ReloadCurrentKeyEntryObjects,
        /// and therefor the function assumes that they are loaded and not null if the user is
        /// not in insert mode.
        /// </summary>
        private bool DoesSelectedKeySupportAlerts()
        {
            // Only speed dial, dynamic line, line and shared line keys report alert support. The
            // result is used to enable Apply on a policy page.
            KeyEntryType entryType = CurrentKeyEntry.EntryType;
            if (entryType == KeyEntryType.SpeedDial ||
                entryType == KeyEntryType.DynamicLine ||
                entryType == KeyEntryType.Line ||
                entryType == KeyEntryType.SharedLine)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Lays out the expansion units of the device the user is seated at, or the system default
        /// expansion units when the user is not seated at a turret.
        /// </summary>
        private void UpdateStateFromSeatedDevice()
        {
            using (Settings settings = new Settings())
            {
                BusinessModel.User user = settings.GetUserDomain().LoadUser(UserID);
                if (BusinessProcess.User.IsSeatedAtTurret(user))
                {
                    BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
                    LayoutMutator.ApplyLayout(deviceDomain.ListExpansionUnits(user.SeatedDeskstationDevice.Id));
                }
                else
                {
                    SystemPreferences sysPrefs = settings.GetSystemConfigurationDomain().LoadPreferences();
                    LayoutMutator.ApplyLayout(sysPrefs.ListDefaultExpansionUnits());
                }
            }
        }
        #endregion
        #region Helper Methods

        /// <summary>
        /// Returns to Edit mode with nothing selected. It clears both entries (and therefore their
        /// stored ids), both indexes, the move source and the move destination.
        /// </summary>
        private void DeselectCurrentKey()
        {
            ChangeMode(ContentState.Edit);
            CurrentPagedKeyEntry = null;
            CurrentFixedKeyEntry = null;
            CurrentFixedKeyIndex = -1;
            CurrentPagedKeyIndex = -1;
            MoveSourceKeyPositionID = -1;
            MoveSourceKeyPositionRowVersion = string.Empty;
            DeselectMoveDestination();
        }

        /// <summary>
        /// Drops only the paged part of the selection. The fixed index and its paginating entry
        /// stay selected.
        /// </summary>
        private void DeselectCurrentPagedKey()
        {
            ChangeMode(ContentState.Edit);
            CurrentPagedKeyEntry = null;
            CurrentPagedKeyIndex = -1;
        }

        private void DeselectMoveDestination()
        {
            // Resets the destination indexes, ids and entry type to their unset values.
            MoveDestinationFixedKeyIndex = -1;
            MoveDestinationPagedKeyIndex = -1;
            MoveDestinationFixedKeyEntryID = -1;
            MoveDestinationPagedKeyEntryID = -1;
            MoveDestinationFixedKeyEntryType = KeyEntryType.NotAvailable;
        }
        
        /// <summary>
        /// Highlights key page title screens with the first flag and speaker page title screens
        /// with the second. CreateScreens never gives a screen both titles.
        /// </summary>
        private void SelectPageTitleControls(bool bSelectKeyPages, bool bSelectSpeakerKeyPages)
        {
            foreach (var screen in _screenList)
            {
                if (screen.ShowKeyPageTitle)
                    screen.PageTitleSelected = bSelectKeyPages;
                if (screen.ShowSpeakerPageTitle)
                    screen.PageTitleSelected = bSelectSpeakerKeyPages;
            }
        }

        private void ShowKeyDataEntryControls(bool bShow)
        {
            // The key tab follows the selection, but the key page view is hidden for a paged float
            // key in Edit mode. UpdateKeyDataEntryControls also skips loading the form for such a
            // key.
            KeyEntryTab.Visible = bShow;
            KeyEntryPV.Visible = bShow;

            if (this.IsCurrentPagedKeyFloat && this.CurrentMode == ContentState.Edit)
            {
                KeyEntryPV.Visible = false;
            }

        }

        private void ShowPageDataEntryControls(bool bShow)
        {
            PageTab.Visible = bShow;
            PagePV.Visible = bShow;
        }

        private void ShowSpeakerPageDataEntryControls(bool bShow)
        {
            SpeakerPageTab.Visible = bShow;
            SpeakerPagePV.Visible = bShow;
        }

        private void UpdateSetPaginatingButtonState()
        {
            // Set Paginating is offered only for a selected empty fixed position that is not an
            // iE801 speaker channel.
            SetPaginatingButton.Enabled = false;

            if (IsAKeySelected)
            {
                if ((CurrentFixedKeyEntry == null) && (!KeyEntry.IsSpeakerChannel_iE801(CurrentFixedKeyIndex)))
                {
                    SetPaginatingButton.Enabled = true;
                }
            }
        }

        private void UpdateClearPaginatingButtonState()
        {
            // Clear Paginating needs the selected fixed entry to be a paginating key.
            ClearPaginatingButton.Enabled = false;

            if (IsAKeySelected)
            {
                if (IsCurrentKeyPaginating)
                {
                    ClearPaginatingButton.Enabled = true;
                }
            }
            // The confirmation is attached only while the button is enabled, so the user must
            // confirm before the postback.
            if (ClearPaginatingButton.Enabled)
            {
                ClearPaginatingButton.AddGeneralConfirmation(
                    GetLocalResourceObject("ConfClearPagingMsg").ToString(),
                    Resources.iManager.ConfirmUpdateTitle);
            }
        }

        private void UpdateSetFloatButtonState()
        {
            // Set Float needs a paginating key whose current slot is empty, on a page not governed
            // by a key page policy; the empty branch keeps it disabled on policy pages.
            SetFloatButton.Enabled = false;
            if (IsAKeySelected)
            {
                if ((IsCurrentKeyPaginating) && (CurrentPagedKeyEntry == null))
                {
                    if (CurrentKeyPageId != PolicyBase.NotFound && 
                        CurrentKeyPageId != null)
                    {
                    }
                    else
                    {
                        SetFloatButton.Enabled = true;
                    }
                }
            }
        }

        private void UpdateClearFloatButtonState()
        {
            // Clear Float needs the selected slot to hold a float key on a page without a key page
            // policy, and asks for confirmation.
            ClearFloatButton.Enabled = false;

            if (IsAKeySelected)
            {
                if (IsCurrentKeyPaginating && IsCurrentPagedKeyFloat)
                {
                    if (CurrentKeyPageId != PolicyBase.NotFound && 
                        CurrentKeyPageId != null)
                    {
                    }
                    else
                    {
                        ClearFloatButton.Enabled = true;
                    }
                }
            }

            if (ClearFloatButton.Enabled)
            {
                ClearFloatButton.AddGeneralConfirmation(
                    GetLocalResourceObject("ConfClearFloatMsg").ToString(),
                    Resources.iManager.ConfirmUpdateTitle);
            }
        }

        private void UpdateApplyKeyButtonState()
        {
            // First rule: any fixed entry that is not a paginating key can be applied.
            ApplyKeyButton.Enabled = false;
            if (IsAKeySelected)
            {
                if ((CurrentFixedKeyEntry != null) && (!IsCurrentKeyPaginating))
                {
                    ApplyKeyButton.Enabled = true;
                }
            }

            // Second rule: for a non-float paged entry, a page without a policy always allows
            // Apply. A policy page allows it only when alert overrides are permitted and the key
            // type supports alerts.
            if (IsAKeySelected)
            {
                if (IsCurrentKeyPaginating && CurrentPagedKeyEntry != null && !IsCurrentPagedKeyFloat)
                {
                    if (CurrentKeyPageId != null)
                    {
                        if (AllowAlertOverrides && DoesSelectedKeySupportAlerts())
                        {
                            ApplyKeyButton.Enabled = true;
                        }
                    }
                    else
                    {
                        ApplyKeyButton.Enabled = true;
                    }
                }
            }
        }

        private void UpdateDeleteKeyButtonState()
        {
            // Delete follows Apply's rules, except that a paged entry on a policy page can never
            // be deleted.
            DeleteKeyButton.Enabled = false;

            if (IsAKeySelected)
            {
                if ((CurrentFixedKeyEntry != null) && (!IsCurrentKeyPaginating))
                {
                    DeleteKeyButton.Enabled = true;
                }
            }

            if (IsAKeySelected)
            {
                if (IsCurrentKeyPaginating && CurrentPagedKeyEntry != null && !IsCurrentPagedKeyFloat)
                {
                    if (CurrentKeyPageId != PolicyBase.NotFound && 
                        CurrentKeyPageId != null)
                    {
                    }
                    else
                    {
                        DeleteKeyButton.Enabled = true;
                    }
                }
            }
            // A single-record delete confirmation is attached whenever Delete is enabled.
            if (DeleteKeyButton.Enabled)
            {
                DeleteKeyButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.KeyEntry), 1);
            }
        }

        private void UpdateInsertKeyButtonState()
        {
            // Insert is available only on a filled paged slot of a page without a key page policy.
            // Fixed keys cannot be inserted.
            InsertKeyButton.Enabled = false;

            if (IsAKeySelected)
            {
                if (IsCurrentKeyPaginating)
                {
                    if (CurrentPagedKeyEntry != null)
                    {
                        if (CurrentKeyPageId != PolicyBase.NotFound && 
                            CurrentKeyPageId != null)
                        {
                        }
                        else
                        {
                            InsertKeyButton.Enabled = true;
                        }
                    }
                }
            }
        }

        private void UpdateMoveKeyButtonState()
        {
            // Move is enabled for a fixed entry that is not a paginating key, or for a non-float
            // paged entry on a page without a key page policy.
            MoveKeyButton.Enabled = false;

            if (IsAKeySelected)
            {
                if ((CurrentFixedKeyEntry != null) && (!IsCurrentKeyPaginating))
                {
                    MoveKeyButton.Enabled = true;
                }
            }

            if (IsAKeySelected)
            {
                if (( CurrentPagedKeyEntry != null) && 
                    (IsCurrentKeyPaginating && !IsCurrentPagedKeyFloat))
                {
                    if (CurrentKeyPageId != PolicyBase.NotFound && 
                        CurrentKeyPageId != null)
                    {
                    }
                    else
                    {
                        MoveKeyButton.Enabled = true;
                    }
                }
            }
        }

        private void UpdateCreateAliasButtonState()
        {
            // Create Alias is limited to speed dial, line, dynamic line and shared line entries in
            // a paged slot. Both branches below enable it, so it is available on policy pages and
            // on other pages alike.
            CreateAliasButton.Enabled = false;
            if (IsAKeySelected)
            {
                var keyEntryType = this.CurrentKeyEntry?.EntryType;
                if (keyEntryType.HasValue)
                {
                    switch (keyEntryType.Value)
                    {
                        case KeyEntryType.SpeedDial:
                        case KeyEntryType.Line:
                        case KeyEntryType.DynamicLine:
                        case KeyEntryType.SharedLine:
                            if (IsCurrentKeyPaginating && CurrentPagedKeyEntry != null
                                && CurrentKeyEntry.EntryType != KeyEntryType.FloatKey)
                            {
                                if (CurrentKeyPageId != PolicyBase.NotFound && 
                                    CurrentKeyPageId != null)
                                {
                                    CreateAliasButton.Enabled = true;
                                }
                                else if ((CurrentKeyPageId == PolicyBase.NotFound || 
                                          CurrentKeyPageId == null) && 
                                         !IsCurrentPagedKeyFloat)
                                {
                                    CreateAliasButton.Enabled = true;
                                }
                            }
                            break;
                    }
                }
            }
        }

        private void UpdateOKButtonState()
        {
            // OK confirms Insert and Add, or a Move or Copy once a valid destination has been
            // picked.
            OKButton.Enabled = false;
            if (CurrentMode == ContentState.Insert || CurrentMode == ContentState.Add)
            {
                OKButton.Enabled = true;
            }
            if (this.HasMoveDestinationPositionBeenSelected() &&
                this.IsMoveDestinationPositionValid())
            {
                OKButton.Enabled = true;
            }

            // The client script is cleared on each render. In Move or Copy a replace confirmation
            // is added only when the destination already holds an entry.
            OKButton.OnClientClick = string.Empty;
            if (CurrentMode == ContentState.Move || CurrentMode == ContentState.Copy)
            {
                if (OKButton.Enabled)
                {
                    if (this.GetMoveDestinationKeyId().HasValue)
                    {
                        OKButton.AddGeneralConfirmation(
                            GetLocalResourceObject("ConfReplaceKeyMsg").ToString(),
                            Resources.iManager.ConfirmUpdateTitle);
                    }
                }
            }
        }

        private void UpdateApplyPageButtonState()
        {
            // Apply Page is enabled only for a selected page without a key page policy.
            ApplyPageButton.Enabled = false;

            if (IsAPageSelected)
            {
                if (CurrentKeyPageId != PolicyBase.NotFound && 
                    CurrentKeyPageId != null)
                {
                }
                else
                {
                    ApplyPageButton.Enabled = true;
                }
            }
        }

        private void UpdateApplySpeakerPageButtonState()
        {
            // Apply Speaker Page depends only on whether a speaker page naming policy is assigned,
            // not on what is selected.
            ApplySpeakerPageButton.Enabled = false;

            if (SpeakerPageNamingPolicyEditorCtrl.SpeakerPageNamingPolicyId == null)
            {
                ApplySpeakerPageButton.Enabled = true;
            }
            else
            {
                ApplySpeakerPageButton.Enabled = false;
            }
        }

        private void UpdateAssignKeyPageButtonState()
        {
            // Assign Key Page is offered for a selected page without a policy.
            AssignKeyPageButton.Enabled = false;

            if (IsAPageSelected)
            {
                if (CurrentKeyPageId != PolicyBase.NotFound && 
                    CurrentKeyPageId != null)
                {
                }
                else
                {
                    AssignKeyPageButton.Enabled = true;
                }
            }

            // The client script opens the assignment window and returns false, so the button never
            // posts back. The query string carries the page number, user id, template flag and the
            // content URL to return to.
            AssignKeyPageButton.OnClientClick = string.Empty;
            if (AssignKeyPageButton.Enabled)
            {
                var url = string.Format(
                    "OpenCMSWindow('Users/Users/Turret/TurretLayout/AssignKeyPageWindow2.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                        PageNumber_ArgKey, this.CurrentPageNumber,
                        "UserId", UserID,
                        IsTemplate_ArgKey, IsUserTemplate,
                        "parentcontent", ContentUrl.UserTurretKeyLayout.ToString());
                AssignKeyPageButton.OnClientClick = url;
            }
        }

        private void UpdateClearKeyPageButtonState()
        {
            // Clear Key Page is the reverse of Assign: it is enabled only for a selected page that
            // has a policy.
            ClearKeyPageButton.Enabled = false;

            if (IsAPageSelected)
            {
                if (CurrentKeyPageId != PolicyBase.NotFound && 
                    CurrentKeyPageId != null)
                {
                    ClearKeyPageButton.Enabled = true;
                }
                else
                {
                    ClearKeyPageButton.Enabled = false;
                }
            }

            // The clear window receives the policy id, plus the user id, the template flag as "1"
            // or "0" and the page number, each encoded as a JavaScript string.
            ClearKeyPageButton.OnClientClick = string.Empty;
            if (ClearKeyPageButton.Enabled)
            {
                if (CurrentKeyPageId != PolicyBase.NotFound && 
                    CurrentKeyPageId != null)
                {
                    ClearKeyPageButton.OnClientClick = string.Format(
                     "OpenCMSWindow('Controls/TurretLayout/ClearKeyPageAssignmentWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}&{8}={9}'); return false;",
                            "PolicyId", CurrentKeyPageId.Value,
                            "UserIds", WebCommon.EncodeJsString(UserID.ToString()),
                            "IsTemplates", WebCommon.EncodeJsString((IsUserTemplate ? "1" : "0").ToString()),
                            "PageNumbers", WebCommon.EncodeJsString(CurrentPageNumber.ToString()),
                            "parentcontent", ContentUrl.UserTurretKeyLayout.ToString());
                }
            }
        }

        private void UpdateCreateKeyPageButtonState()
        {
            // Create Key Page is enabled under the same rule as Assign, and its window gets the
            // same four query values.
            CreateKeyPageButton.Enabled = false;

            if (IsAPageSelected)
            {
                if (CurrentKeyPageId != PolicyBase.NotFound && 
                    CurrentKeyPageId != null)
                {
                }
                else
                {
                    CreateKeyPageButton.Enabled = true;
                }
            }

            if (CreateKeyPageButton.Enabled)
            {
                CreateKeyPageButton.OnClientClick = string.Format("OpenCMSWindow('Users/Users/Turret/TurretLayout/CreateKeyPageWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                PageNumber_ArgKey, CurrentPageNumber,
                "UserId", UserID,
                IsTemplate_ArgKey, IsUserTemplate,
                "parentcontent", ContentUrl.UserTurretKeyLayout.ToString());
            }
        }

        private void UpdateToolbarButtonStates()
        {
            // Recomputes every toolbar button's enabled state and confirmation script from the
            // current mode, selection and policy state. OnPreRender calls it after the screens are
            // rebuilt.
            UpdateSetPaginatingButtonState();
            UpdateClearPaginatingButtonState();
            UpdateSetFloatButtonState();
            UpdateClearFloatButtonState();
            UpdateApplyKeyButtonState();
            UpdateDeleteKeyButtonState();
            UpdateInsertKeyButtonState();
            UpdateMoveKeyButtonState();
            UpdateCreateAliasButtonState();
            UpdateOKButtonState();
            UpdateApplyPageButtonState();
            UpdateApplySpeakerPageButtonState();
            UpdateAssignKeyPageButtonState();
            UpdateClearKeyPageButtonState();
            UpdateAssignKeyPageButtonState();
            UpdateCreateKeyPageButtonState();
        }
        private void UpdatePagingControls()
        {
            // Refreshes the page paging bar for the current page and sub page, and the speaker
            // paging bar for its own current speaker page.
            PagingControls.UpdateDataControls(CurrentPageNumber, CurrentSubPageNumber);
            SpeakerPagingControls.UpdateDataControls(SpeakerPagingControls.CurrentSpeakerPage);
        }

        /// <summary>
        /// This method either highlights the fixed key contol or the paged one and it also sets CurrentKeyEntry.
        /// However since as much code depends on the screen key entry controls and vice versa it also calls
        /// UpdateKeyDataEntryControls which in turn will call SelectKeyEntryControl. The interdependince of these
        /// methods cannot be altered due to the page code already working (and because the ScreenKeyEntry events
        /// are handled after this method call, because they are controls in the gui).
        /// </summary>
        private void SelectKeyEntryControl(short theFixedKeyIndex)
        {
            // Walks every key on every screen. Keys whose fixed index matches are marked selected
            // and all others are unmarked, so an earlier highlight never lingers.
            foreach (Screen screen in _screenList)
            {
                foreach (var key in screen.KeyEntryList)
                {
                    if (key.FixedKeyIndex == theFixedKeyIndex)
                    {
                        key.Selected = true;

                        // For a key in the paginated area, the slot's paged index becomes the
                        // selected paged index in every mode except Move.
                        if (key.Paginating)
                        {
                            if ((CurrentMode != ContentState.Move) ||
                                (CurrentMode == ContentState.Copy))
                            {
                                CurrentPagedKeyIndex = key.PagedKeyIndex;
                            }

                            // Outside Insert, Move and Copy, an empty slot switches to Empty mode
                            // on a policy page with a paginating key, and to Add mode otherwise. A
                            // filled slot reloads the key form, unless the key form is handling
                            // its own settings AJAX request.
                            if ((CurrentMode != ContentState.Insert) &&
                                (CurrentMode != ContentState.Move) &&
                                (CurrentMode != ContentState.Copy))
                            {
                                if (key.Type == KeyEntryType.NotAvailable)
                                {
                                    if (CurrentKeyPageId != PolicyBase.NotFound && 
                                        CurrentKeyPageId != null && 
                                        IsCurrentKeyPaginating)
                                    {
                                        ChangeMode(ContentState.Empty);
                                    }
                                    else
                                    {
                                        ChangeMode(ContentState.Add);
                                    }
                                }
                                else
                                {
                                    if (!KeyEntryDEC.ProcessingKeySettingsAjaxRequest)
                                    {
                                        UpdateKeyDataEntryControls();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        key.Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Marks the page as selected, then loads the page, the user and the user's privileges. It
        /// stores the page's policy id and alert editing flag before filling the page form, which
        /// also receives the UserPageEditing privilege.
        /// </summary>
        private void UpdatePageDataEntryControls()
        {
            //reset these so the pagetitles are rendered correctly
            IsAPageSelected = true;
            IsASpeakerPageSelected = false;
            using (RequestSettings settings = new RequestSettings())
            {
                IPage page = settings.GetDirectoryKeySetupDomain().LoadPage(UserID, CurrentPageNumber);
                BusinessModel.User user = settings.GetUserDomain().LoadUser(UserID);
                Privileges userPrivileges = settings.GetUserPoliciesDomain().LoadPrivileges(user.PrivilegesId);
                this.CurrentKeyPageId = page.PolicyId.HasValue ? page.PolicyId.Value : (int?)null;
                AllowAlertOverrides = page.AllowAlertEditing;
                PageDEC.LoadPageSettings(page,userPrivileges.UserPageEditing);
            }
        }

        /// <summary>
        /// Loads the given speaker page, or the speaker paging bar's current page when none is
        /// passed, into the speaker page form.
        /// </summary>
        private void UpdateSpeakerPageDataEntryControls(int? speakerPage = null)
        {
            //reset these so the pagetitles are rendered correctly
            IsASpeakerPageSelected = true;
            IsAPageSelected = false;
            using (RequestSettings settings = new RequestSettings())
            {
                ISpeakerPage _speakerPage = settings.GetDirectoryKeySetupDomain().LoadSpeakerPage(UserID, speakerPage.HasValue ? speakerPage.Value : SpeakerPagingControls.CurrentSpeakerPage);
                SpeakerPageDEC.LoadSpeakerPageSettings(_speakerPage);
            }
        }

        /// <summary>
        /// Reloads the selected key from the database by position and fills the key form. The fixed
        /// entry on the general page loads first, then the paged entry on the current page. Each
        /// one overwrites the position id, ARIA position and row version, so the last entry found
        /// wins.
        /// </summary>
        private void UpdateKeyDataEntryControls()
        {
            //reset these so the pagetitles are rendered correctly
            IsASpeakerPageSelected = false;
            IsAPageSelected = false;

            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();

                // Cleared first so that a failed lookup leaves no entry from an earlier selection.
                // The setters also clear the stored ids.
                CurrentFixedKeyEntry = null;
                CurrentPagedKeyEntry = null;

                try
                {
                    CurrentFixedKeyEntry = setup.LoadKeyEntryByPosition(UserID, null, null,
                        CurrentFixedKeyIndex, PolicyBase.GeneralPage);

                    CurrentFixedKeyEntry = setup.LoadRefForKeyEntry(CurrentFixedKeyEntry);

                    CurrentKeyPosition = CurrentFixedKeyEntry.GetKeyPositionForPageOrFirst(PolicyBase.GeneralPage);
                    CurrentKeyPositionId = CurrentKeyPosition.Id;
                    CurrentARIAClickKeyPosition = CurrentKeyPosition.ARIAClickKeyPosition;
                    CurrentKeyPositionRowVersion = CurrentKeyPosition.RowVersion;

                    // For a fixed key that is not paginating, the paged index is -1. A
                    // RowDoesNotExistException from this lookup is absorbed below, and the fixed
                    // entry stays current.
                    CurrentPagedKeyEntry = setup.LoadKeyEntryByPosition(UserID, null, null,
                        CurrentPagedKeyIndex, CurrentPageNumber);

                    CurrentPagedKeyEntry = setup.LoadRefForKeyEntry(CurrentPagedKeyEntry);

                    CurrentKeyPosition = CurrentPagedKeyEntry.GetKeyPositionForPageOrFirst(CurrentPageNumber);
                    CurrentKeyPositionId = CurrentKeyPosition.Id;
                    CurrentARIAClickKeyPosition = CurrentKeyPosition.ARIAClickKeyPosition;
                    CurrentKeyPositionRowVersion = CurrentKeyPosition.RowVersion;

                    // Alerts become editable only when the key comes from a key page policy whose
                    // page allows alert editing. All other keys reset AllowAlertOverrides to
                    // false.
                    bool bAllowAlerts = false;
                    if (CurrentKeyEntryPolicyKeyId != null)
                    {
                        bAllowAlerts = setup.LoadKeyPageByPolicyKeyId(
                            CurrentKeyEntryPolicyKeyId.Value).AllowAlertEditing;
                    }
                    AllowAlertOverrides = bAllowAlerts;
                }
                catch (RowDoesNotExistException)
                {
                    // Applies when the selected position is empty: either a paginating key with
                    // nothing in the current slot, or a fixed index with no entry. Such a position
                    // switches to Add mode, or to Empty mode on a policy page with a paginating
                    // key, and the key tab is brought forward.
                    if (((CurrentFixedKeyEntry != null) && (CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey) && CurrentPagedKeyEntry == null) || ((CurrentFixedKeyEntry == null) && (CurrentFixedKeyIndex != -1)))
                    {


                        if (CurrentKeyPageId != PolicyBase.NotFound && 
                            CurrentKeyPageId != null &&
                            IsCurrentKeyPaginating)
                        {
                            ChangeMode(ContentState.Empty);
                        }
                        else
                        {
                            ChangeMode(ContentState.Add);
                        }

                        KeyEntryTab.Selected = true;
                        KeyEntryPV.Selected = true;
                    }
                    //don't pacicularly care if it doesn't exist...
                }
                finally
                {
                    // Runs whether or not the lookups succeeded. Row versions are stored, and,
                    // unless the paged key is a float, the key form is loaded. In Add or Insert
                    // mode the form is blank.
                    StoreRowVersions();

                    if (!IsCurrentPagedKeyFloat)
                    {
                        KeyEntryDEC.LoadDataControlsForKey(
                            (((CurrentMode == ContentState.Add) || (CurrentMode == ContentState.Insert)) ? null : CurrentKeyEntry),
                            CurrentKeyIndex,
                            IsCurrentKeySpeakerChannel,
                            IsCurrentKeyPaginating,
                            IsCurrentKeyOnBaseUnit,
                            null);
                    }
                }
            }
        }

        private void CreateExpansionUnitSlots()
        {
            // The three slot spans are created only while the placeholder is empty. Each span is
            // inserted at the front, so the placeholder lists ExpansionUnit3, 2, 1 while the array
            // keeps them in slot order.
            if (ExpansionUnitsPH.Controls.Count == 0) //not created yet...
            {
                const int totalSlots = 3;
                for (int i = 0; i < totalSlots; i++)
                {
                    HtmlGenericControl span = new HtmlGenericControl("span");
                    span.ID = string.Format("ExpansionUnit{0}", (i + 1));
                    ExpansionUnitsPH.Controls.AddAt(0, span);
                    _expansionUnitSlotList[i] = span;
                }
            }
        }

        private void CreateScreen(HtmlGenericControl screenContainer, int topPos, int leftPos, short lowestKeyIndex,
            short highestKeyIndex, bool hasKeyPageTitle, bool hasPageFooter, bool hasSpeakerPageTitle, ScreenType theScreenType)
        {
            // Loads one Screen user control, sets its position, key index range and title and
            // footer flags, then adds it both to _screenList and to the given container.
            var screen = (Screen)LoadControl("~/Controls/TurretLayout/Screen.ascx");

            // IDs run Screen0, Screen1 and so on in creation order, so the same layout yields the
            // same IDs on every request.
            screen.ID = string.Format("Screen{0}", _screenList.Count.ToString());
            screen.PositionTop = topPos;
            screen.PositionLeft = leftPos;
            screen.LowestKeyIndex = lowestKeyIndex;
            screen.HighestKeyIndex = highestKeyIndex;
            screen.ShowKeyPageTitle = hasKeyPageTitle;
            screen.ShowSpeakerPageTitle = hasSpeakerPageTitle;
            screen.ScreenType = theScreenType;
            screen.ShowPageFooter = hasPageFooter;
            _screenList.Add(screen);
            screenContainer.Controls.Add(screen);
        }

        /// <summary>
        /// determines what expansion unit slots exist and their positions, then what screens, and their positions
        /// should be rendered with the turret layout.
        /// </summary>
        private void CreateScreens()
        {
            //start by clearing all the screens...
            ClearScreens();

            //work out how many expansion units of each type...
            int e816Count = LayoutMutator.iE816Count;
            // Each new screen's range is computed from the number of screens of its type already
            // in _screenList, so the order matters. Slots are visited 3, 2, 1, followed by the
            // base unit's top screen (16 to 23, key page title), front screen (8 to 15, page
            // footer) and back screen (0 to 7, speaker page title).
            int e801Count = LayoutMutator.iE801Count;

            //Start by placing the screens for the expansion units that are connected...
            //Working (and placing) from the bottom unit upwads so allways show screens...
            for (int i = 3 - 1; i >= 0; i--)
            {
                // The formulas below give the highest ranges to the first screens created, and
                // slots are visited from 3 down to 1, so slot 1 ends up with the lowest ranges of
                // its type.
                switch (LayoutMutator.GetCurrentTypeForExpansionSlot(i + 1))
                {
                    case ExpansionUnitType.iE801:
                        {
                            _expansionUnitSlotList[i].Attributes["class"] = "iE801";
                            // With two iE801 units, the first one built gets 56 + (2 − 1) × 8,
                            // i.e. 64 to 71, and the second gets 56 to 63.
                            CreateScreen(_expansionUnitSlotList[i],
                                10,
                                58,
                                (short) ( //lowest key index
                                    56 + //key indexes use 8 places to the right
                                    ((e801Count - (GetScreenCount(ScreenType.iE801) + 1))
                                    * 8)),
                                (short) ( //highest key index
                                    63 + //key indexes use 8 places to the right
                                    ((e801Count - (GetScreenCount(ScreenType.iE801) + 1))
                                    * 8)),
                                false, false, true, ScreenType.iE801);
                        }
                        break;
                    case ExpansionUnitType.iE816:
                        {
                            // Each iE816 unit yields two screens. With one unit, the upper screen
                            // gets 24 + (2 − 1) × 8, i.e. 32 to 39. The lower screen's arguments
                            // are evaluated after the upper screen is added, so it gets 24 to 31.
                            _expansionUnitSlotList[i].Attributes["class"] = "iE816";
                            //left screen has title, right doesn't
                            CreateScreen(_expansionUnitSlotList[i],
                                10,
                                42,
                                (short) ( //lowest key index
                                    24 + //key indexes use 8 places to the right
                                    (((e816Count * 2)
                                    - (GetScreenCount(ScreenType.iE816) + 1))
                                    * 8)),
                                (short) ( //highest key index
                                    31 + //key indexes use 8 places to the right
                                    (((e816Count * 2)
                                    - (GetScreenCount(ScreenType.iE816) + 1))
                                    * 8)),
                                true, false, false, ScreenType.iE816);
                            CreateScreen(_expansionUnitSlotList[i],
                                142,
                                42,
                                (short) ( //lowest key index
                                    24 + //key indexes use 8 places to the right
                                    (((e816Count * 2)
                                    - (GetScreenCount(ScreenType.iE816) + 1))
                                    * 8)),
                                (short) ( //highest key index
                                    31 + //key indexes use 8 places to the right
                                    (((e816Count * 2)
                                    - (GetScreenCount(ScreenType.iE816) + 1))
                                    * 8)),
                                false, true, false, ScreenType.iE816);

                        }
                        break;
                    default:

                        // An empty slot, or one of any other type, gets no class and no screens.
                        _expansionUnitSlotList[i].Attributes["class"] = string.Empty;
                        break;
                }
            }

            //then place the base unit...
            CreateScreen(iD808Unit,
                10,
                42,
                16,
                23,
                true, false, false, ScreenType.iD808);

            //then place the front screen...
            CreateScreen(iD808Unit,
                142,
                42,
                8,
                15,
                false, true, false, ScreenType.iD808);

            //then place the back screen...
            CreateScreen(iD808Unit,
                10,
                224,
                0,
                7,
                false, false, true, ScreenType.iD808);
        }

        /// <summary>
        /// Removes only Screen controls from the base unit and the three slot spans, leaving their
        /// other children in place. It then empties _screenList so CreateScreens counts from zero
        /// again.
        /// </summary>
        private void ClearScreens()
        {
            //clear out everything, screens and expansion units...
            //wipe the screens...
            foreach (Control ctrl in (iD808Unit.Controls))
            {
                if (ctrl is Screen) //and as long as it is a screen...
                {
                    iD808Unit.Controls.Remove(ctrl);
                }
            }
            //then the expansion unit slots...
            for (int i = 0; i < 3; i++)
            {
                foreach (Control ctrl in (_expansionUnitSlotList[i].Controls))
                {
                    if (ctrl is Screen) //and as long as it is a screen...
                    {
                        _expansionUnitSlotList[i].Controls.Remove(ctrl);
                    }
                }
            }

            _screenList.Clear();
        }

        private void BuildScreenFixedKeyList(DirectoryKeySetup theProcKeySetup,
            Screen theScreen, ref List<iD808KeyEntryInfo> theScreenKeyList, ReadOnlyCollection<KeyEntry> theFixedKeyList)
        {
            // Adds at most one entry per screen index: the first fixed key in the list whose
            // general page position has that index. Positions that hold a paginating key or
            // nothing get no entry here.
            for (int screenIndex = theScreen.LowestKeyIndex; screenIndex <= theScreen.HighestKeyIndex; screenIndex++)
            {
                foreach (KeyEntry fixedKey in theFixedKeyList)
                {
                    KeyPosition keyPosition = fixedKey.GetKeyPositionForPageOrFirst(PolicyBase.GeneralPage);

                    if (keyPosition.KeyIndex == screenIndex)
                    {
                        //That say's that if it's a key we are adding in a different way so
                        //we need to skip it when adding fixed keys otherwise it is added twice!!
                        if (fixedKey.EntryType == KeyEntryType.PaginatingKey)
                        {
                            // A paginating key stops the scan for this index without adding
                            // anything, because BuildScreenPagedKeyList adds the slot for that
                            // index.
                            break;
                        }
                        var entry = new iD808KeyEntryInfo();

                        entry.UIKeyIndex = keyPosition.KeyIndex;

                        // Type
                        entry.Type = fixedKey.EntryType;

                        entry.Style = fixedKey.Style;
                        entry.Label = fixedKey.GetLabel();

                        // special cases...
                        if (entry.Type == KeyEntryType.SpeakerChannel)
                        {
                            // For speaker channels the icon and label is dependant on  paging mode...
                            KeyEntry speakerLinkedKeyEntry;
                            SpeakerKey speakerKey = ((SpeakerChannelKeyEntry)fixedKey).SpeakerKey;

                            // A speaker channel shows the key linked to it on the speaker page in
                            // view. That page is 1 when the speaker key does not allow paging,
                            // otherwise the speaker paging bar's current page. With no linked key,
                            // the channel keeps its own style and label.
                            var speakerPage = (speakerKey.AllowPaging == false ? 1 : SpeakerPagingControls.CurrentSpeakerPage);
                            var associatedSpeakerKeyId = speakerKey.GetAssociatedKey((int)speakerPage);

                            if (associatedSpeakerKeyId.HasValue)
                            {
                                speakerLinkedKeyEntry = theProcKeySetup.LoadKeyEntry(associatedSpeakerKeyId.Value);
                                speakerLinkedKeyEntry = theProcKeySetup.LoadRefForKeyEntry(speakerLinkedKeyEntry);
                                entry.Style = speakerLinkedKeyEntry.Style;
                                entry.Label = speakerLinkedKeyEntry.GetLabel();
                            }
                            entry.IsPagingSpeaker = ((SpeakerChannelKeyEntry)fixedKey).SpeakerKey.AllowPaging;
                        }
                        theScreenKeyList.Add(entry);

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one entry for each paginating key on this screen, walking indexes from highest to
        /// lowest. Slots are numbered through the thePaginatingKeyIndex counter, which the caller
        /// shares across screens in _screenList order.
        /// </summary>
        private void BuildScreenPagedKeyList(Screen theScreen, ref int thePaginatingKeyIndex, 
            ref List<iD808KeyEntryInfo> theScreenKeyList, ReadOnlyCollection<KeyEntry> thePaginatedKeyList,
            ReadOnlyCollection<KeyEntry> theCurrentPageKeyList,
            ReadOnlyCollection<KeyEntry> theFixedHiddenKeyList,
            ReadOnlyCollection<KeyEntry> theCurrentPageFloatKeyList,
            int theFloatKeyCountOnEarlierPages)
        {
            // On a page governed by a key page policy, every paginated entry is drawn locked.
            bool bLockAllKeys = CurrentKeyPageId != PolicyBase.NotFound && CurrentKeyPageId != null;

            // We work backwards as the first window key is allways the
            // paginating window key, this also allows us to use the
            // HighestKeyIndex equation for the first key.
            for (int screenIndex = theScreen.HighestKeyIndex;
                    screenIndex >= theScreen.LowestKeyIndex;
                        screenIndex--)
            {
                var (paginatedKeyEntry, paginatedKeyPosition) = thePaginatedKeyList
                    .GetKeyEntryListWithKeyPositions()
                    .Where(k => k.keyPosition.KeyIndex == screenIndex && k.keyPosition.Page == PolicyBase.GeneralPage)
                    .FirstOrDefault();

                if (paginatedKeyEntry != null)
                {
                    // Paged slot index = running counter + paginating key count × (sub page − 1).
                    // For example, 6 paginating keys, counter 2 and sub page 3 give 2 + 6 × 2 =
                    // 14, so each sub page shows the next block of slots.
                    bool bFoundKey = false;

                    // move this key to the current page...
                    short calculatedPagedKeyIndex = (short)(thePaginatingKeyIndex +
                                        thePaginatedKeyList.Count *
                                            (CurrentSubPageNumber - 1));

                    // Fill the key if it is used by the current page...
                    var (pagedKeyEntry, pagedKeyPosition) = theCurrentPageKeyList
                        .GetKeyEntryListWithKeyPositions()
                        .Where(
                            k => k.keyPosition.KeyIndex == calculatedPagedKeyIndex
                            && k.keyPosition.Page == CurrentPageNumber)
                        .FirstOrDefault();

                    // A paged key at that slot on the current page supplies type, style and label.
                    // A float key then takes the look of a hidden fixed key.
                    if (pagedKeyPosition != null)
                    {
                        bFoundKey = true;

                        iD808KeyEntryInfo newEntry =
                            CreateKeyEntryInfo(bLockAllKeys, paginatedKeyEntry, paginatedKeyPosition.KeyIndex,
                                pagedKeyPosition.KeyIndex, pagedKeyEntry);

                        FillIfFloatKey(theFixedHiddenKeyList, theCurrentPageFloatKeyList, theFloatKeyCountOnEarlierPages,
                            pagedKeyEntry, newEntry);

                        theScreenKeyList.Add(newEntry);
                    }

                    // If a key(float or inuse) is not declared then use the Paginating key...
                    if (!bFoundKey)
                    {
                        // With no paged key, an empty paginating entry still carries the computed
                        // slot index.
                        iD808KeyEntryInfo newEntry =
                            CreateKeyEntryInfo(bLockAllKeys,
                                paginatedKeyEntry,
                                paginatedKeyPosition.KeyIndex,
                                calculatedPagedKeyIndex);
                        theScreenKeyList.Add(newEntry);
                    }

                    // The counter advances for every paginating key, whether its slot is filled or
                    // not.
                    thePaginatingKeyIndex++;
                }
            }
        }

        /// <summary>
        /// NOTE: This operates by modifying zKeyEntryToAdd.
        /// </summary>
        private void FillIfFloatKey(ReadOnlyCollection<KeyEntry> theFixedHiddenKeyList,
            ReadOnlyCollection<KeyEntry> theCurrentPageFloatKeyList,
            int theFloatKeyCountOnEarlierPages, KeyEntry zPagedKeyEntry,
            iD808KeyEntryInfo zKeyEntryToAdd)
        {
            // Pairs a float key with a hidden fixed key counted from the end of the hidden list.
            // The count is the float's place among this page's floats plus the floats on earlier
            // pages. With 5 hidden keys, a float second on its page and 2 floats earlier, the
            // owner index is 5 − 1 − (1 + 2) = 1. An out-of-range index leaves the float's own
            // style and label.
            if (zKeyEntryToAdd.Type == KeyEntryType.FloatKey)
            {
                var floatPositionInDisplay = theCurrentPageFloatKeyList.IndexOf(zPagedKeyEntry);

                var ownerPositionInDisplay = floatPositionInDisplay + theFloatKeyCountOnEarlierPages;

                var ownerDisplayIndex = theFixedHiddenKeyList.Count - 1 - ownerPositionInDisplay;
                
                if ((ownerDisplayIndex < theFixedHiddenKeyList.Count) && (ownerDisplayIndex >= 0))
                {
                    zKeyEntryToAdd.Style = theFixedHiddenKeyList[ownerDisplayIndex].Style;
                    zKeyEntryToAdd.Label = theFixedHiddenKeyList[ownerDisplayIndex].GetLabel();
                }
            }
        }

        /// <summary>
        /// This method just constructs a new iD808KeyEntryInfo as neatly as possible.
        /// </summary>
        private iD808KeyEntryInfo CreateKeyEntryInfo(bool zbLockAllKeys, KeyEntry zPaginatedKeyEntry, 
            short zPaginatedKeyPositionKeyIndex, short newKeyIndex)
        {
            // Base entry for a paginated slot: it is drawn at the paginating key's screen index
            // but addresses the computed paged index. Type, style and label are left unset.
            return new iD808KeyEntryInfo()
            {
                UIKeyIndex = zPaginatedKeyPositionKeyIndex,
                IsPaginating = true,
                IsLocked = zbLockAllKeys,
                KeyIndex = newKeyIndex,
            };
        }
        /// <summary>
        /// This just auto-fills type, style and label for the given key based on the paged key entry.
        /// </summary>
        private iD808KeyEntryInfo CreateKeyEntryInfo(bool zbLockAllKeys, KeyEntry zPaginatedKeyEntry,
            short zPaginatedKeyPositionKeyIndex, short newKeyIndex, KeyEntry zPagedKeyEntry)
        {
            // Copies type, style and label from the paged entry onto the base entry.
            var newEntry =
                CreateKeyEntryInfo(zbLockAllKeys, zPaginatedKeyEntry, zPaginatedKeyPositionKeyIndex, newKeyIndex);

            newEntry.Type = zPagedKeyEntry.EntryType;
            newEntry.Style = zPagedKeyEntry.Style;
            newEntry.Label = zPagedKeyEntry.GetLabel();

            return newEntry;
        }

        /// <summary>
        /// This method updates the page titles in the displayed screens.
        /// </summary>
        private void UpdateScreenPageInfo()
        {
            // Sets each screen's title. Screens with a speaker page title show the current speaker
            // page name, the others the key page name, and every screen gets the current page and
            // sub page numbers.
            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();
                IPage page = setup.LoadPage(UserID, CurrentPageNumber);
                ISpeakerPage speakerPage = setup.LoadSpeakerPage(UserID, SpeakerPagingControls.CurrentSpeakerPage);
                foreach (Screen screen in _screenList)
                {
                    screen.PageName = (screen.ShowSpeakerPageTitle ? speakerPage.Name : page.PageName);
                    screen.PageNumber = CurrentPageNumber;
                    screen.SubPageNumber = CurrentSubPageNumber;
                    screen.UpdatePageTitle();
                }
            }
        }

        private void UpdateScreenControls()
        {
            // Rebuilds the whole key display from the database on every render: it recreates the
            // screens, sets their titles, loads fixed, hidden, paged and float keys, draws each
            // screen and then restores the highlight.
            CreateScreens();
            UpdateScreenPageInfo();

            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();

                List<KeyEntry> fixedKeyList = new List<KeyEntry>();
                // Fixed keys are collected screen by screen, so only indexes on drawn screens are
                // included.
                for (int i = 0; i < _screenList.Count; i++)
                {
                    // Fixed Keys
                    fixedKeyList.AddRange(
                        setup.ListFixedKeyEntriesByRange(UserID, null, _screenList[i].LowestKeyIndex,
                            _screenList[i].HighestKeyIndex));
                }

                var fixedKeyListExpanded = setup.ListRefForKeyEntries(fixedKeyList.AsReadOnly());

                // Hidden keys are the fixed keys from GetLowestHiddenKeyIndex up to
                // KeyEntry.kMaxPhysicalFixedKeyIndex, minus paginating and dynamic keys.
                // FillIfFloatKey takes their style and label for float keys.
                ReadOnlyCollection<KeyEntry> fixedHiddenKeyList =
                    TurretLayoutHelper.GetNonDynamicKeysFromUnfilteredKeyList(TurretLayoutHelper.GetNonPaginatingKeysFromUnfilteredKeyList(
                        setup.ListFixedKeyEntriesByRange(UserID, null, GetLowestHiddenKeyIndex(), KeyEntry.kMaxPhysicalFixedKeyIndex)));
                fixedHiddenKeyList = setup.ListRefForKeyEntries(fixedHiddenKeyList);

                // All entries positioned on the current page, with references loaded; the float
                // keys among them set each float's place in FillIfFloatKey.
                var pagedKeyList =
                    setup.ListKeyEntriesByPage(UserID, null, null, CurrentPageNumber);
                pagedKeyList = setup.ListRefForKeyEntries(pagedKeyList);
                var pagedFloatKeyList = TurretLayoutHelper.GetFloatKeysFromUnfilteredKeyList(pagedKeyList);

                // Float key count that the setup domain returns for the page range ending one
                // before the current page. It offsets float positions in FillIfFloatKey.
                var floatKeyCountsOnEarlierPages =
                    setup.GetPagedKeyEntryCount(UserID, KeyEntryType.FloatKey, (short)(-1),
                    (short)(CurrentPageNumber - 1));

                // Paginating keys come only from the visible fixed keys. Their count is stored for
                // GetMaxSubPage.
                var paginatedKeyList = TurretLayoutHelper.GetPaginatingKeysFromUnfilteredKeyList(fixedKeyListExpanded);
                //used for determining if there is enough space to move up/down any further...
                PaginatingKeyCount = paginatedKeyList.Count;

                // Shared paged slot counter, passed by reference so that numbering continues from
                // one screen to the next.
                int screenKeyIndex = 0;
                foreach (var screen in _screenList)
                {
                    var screenKeyList = new List<iD808KeyEntryInfo>();
                    BuildScreenFixedKeyList(setup, screen, ref screenKeyList, fixedKeyListExpanded);

                    // iE801 screens show fixed keys only. All other screens get their paginated
                    // slots after their fixed keys.
                    if (screen.ScreenType != ScreenType.iE801)
                    {
                        BuildScreenPagedKeyList(screen, ref screenKeyIndex, ref screenKeyList, paginatedKeyList,
                            pagedKeyList, fixedHiddenKeyList, pagedFloatKeyList,
                            floatKeyCountsOnEarlierPages);
                    }

                    screen.UpdateKeyEntries(screenKeyList);
                }
            }

            // reselect the fixed key...
            if (IsAKeySelected)
            {
                // In Move or Copy the highlight goes to the chosen destination, otherwise to the
                // selected key. Page titles are unhighlighted while a key is selected.
                if ((CurrentMode == ContentState.Move) || (CurrentMode == ContentState.Copy))
                {
                    SelectKeyEntryControl(MoveDestinationFixedKeyIndex);
                }
                else
                {
                    SelectKeyEntryControl(CurrentFixedKeyIndex);
                }

                SelectPageTitleControls(false, false);
            }
            else
            {
                // With no key selected, the key page or speaker page titles are highlighted
                // according to which one is selected.
                SelectPageTitleControls(IsAPageSelected, IsASpeakerPageSelected);
            }
        }

        #endregion
        #region Event Handlers

        #region Content Control Event Handlers
        protected override void OnInit(EventArgs e)
        {
            // The access list delegates are in place when base.OnInit runs. The slot spans and
            // data entry delegates are set up after it on every request, since dynamically added
            // controls and delegate fields do not persist between requests.
            RegisterAccessControlDelegates();
            
            base.OnInit(e);

            CreateExpansionUnitSlots();
            RegisterDataEntryDelegates();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The entry objects are rebuilt before base.OnLoad, so they are ready for the postback
            // event handlers, which ASP.NET raises after Load.
            ReloadCurrentKeyEntryObjects();
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            //register these here instead so that the values are up-to-date
            //with the rendered controls on the page (otherwise you have a chicken and egg
            //situation 
            ConfigurePageNavigationAjaxSettings();
            ConfigureLayoutMutatorAjaxSettings();

            // Screens are rebuilt here, after every handler has changed the data, so they show the
            // final state of the request.
            UpdateScreenControls();

            // After Set Paginating succeeds, the new paginating key exists on screen only after
            // the rebuild above, so selection, key form and paging bars are refreshed now.
            if (_setPaginatingActionInProgress)
            {
                _setPaginatingActionInProgress = false;
                SelectKeyEntryControl(this.CurrentFixedKeyIndex);
                UpdateKeyDataEntryControls();
                this.UpdatePagingControls();
            }

            // Shows only the tab and view for the kind of item selected.
            ShowKeyDataEntryControls(IsAKeySelected);
            ShowPageDataEntryControls(IsAPageSelected);
            ShowSpeakerPageDataEntryControls(IsASpeakerPageSelected);

            // Key, page and speaker page selections each move the tab strip and multi page
            // together to index 2, 0 and 1 respectively when another index is showing. Each
            // selection shows only its own toolbar buttons.
            if (IsAKeySelected == true)
            {
                if (KeyLayoutTabStrip.SelectedIndex == 0 || KeyLayoutTabStrip.SelectedIndex == 1)
                {
                    KeyLayoutMultiPage.SelectedIndex = 2;
                    KeyLayoutTabStrip.SelectedIndex = 2;
                }
                // Insert and Add show OK, Cancel and the paginating and float buttons. Move and
                // Copy show only OK and Cancel. Edit shows the key editing buttons.
                if (CurrentMode == ContentState.Insert || CurrentMode == ContentState.Add)
                {
                    KeyLayoutToolbar.SetVisibleComponents(OKButton, CancelButton, ClearPaginatingButton,
                        SetPaginatingButton, SetFloatButton, ClearFloatButton, ToolbarSeparator1, ToolbarSeparator2);
                }
                else if (CurrentMode == ContentState.Move || CurrentMode == ContentState.Copy)
                {
                    KeyLayoutToolbar.SetVisibleComponents(OKButton, CancelButton);
                }
                else
                {
                    KeyLayoutToolbar.SetVisibleComponents(DeleteKeyButton, ApplyKeyButton, InsertKeyButton, 
                        MoveKeyButton, ClearPaginatingButton, SetPaginatingButton, SetFloatButton, ClearFloatButton,
                        CreateAliasButton, ToolbarSeparator1, ToolbarSeparator2);
                }
            }
            else if (IsAPageSelected)
            {
                if (KeyLayoutTabStrip.SelectedIndex == 1 || KeyLayoutTabStrip.SelectedIndex == 2)
                {
                    KeyLayoutMultiPage.SelectedIndex = 0;
                    KeyLayoutTabStrip.SelectedIndex = 0;
                }

                KeyLayoutToolbar.SetVisibleComponents(ApplyPageButton, AssignKeyPageButton, ClearKeyPageButton,
                                    CreateKeyPageButton, ToolbarSeparator3, ToolbarSeparator4);

            }
            else if (IsASpeakerPageSelected)
            {
                if (KeyLayoutTabStrip.SelectedIndex == 0 || KeyLayoutTabStrip.SelectedIndex == 2)
                {
                    KeyLayoutMultiPage.SelectedIndex = 1;
                    KeyLayoutTabStrip.SelectedIndex = 1;
                }

                KeyLayoutToolbar.SetVisibleComponents(ApplySpeakerPageButton);
            }

            // Enabled states and confirmation scripts are computed last, from the mode and
            // selection as the handlers and the screen rebuild left them.
            UpdateToolbarButtonStates();
            
            // Registers the resize script with the client ids of the layout elements and two
            // numeric arguments. The startup script then runs both resize functions.
            WebCommon.RegisterClientScriptBlockFormat(
                "ResizeKeyLayout",
                "~/Scripts/ResizeTurretLayout.js",
                KeyLayoutSplitter.ClientID,
                GraphicPanel.ClientID,
                ContentNavBar.ClientID,
                ContentToolbar.ClientID,
                KeyLayoutTabStrip.ClientID,
                KeyLayoutMultiPage.ClientID,
                EditorBarPanel.ClientID,
                PagingBar.ClientID,
                KeyLayoutFormPane.ClientID,
                KeyLayoutGraphicPane.ClientID,
                275,
                259,
                SecondaryContentNavBar.ClientID);
            
            WebCommon.RegisterClientStartupScript(
                "ResizeKeyLayout",
                "Resize_TurretLayoutSplitter();" +
                "Resize_TurretLayoutForm_MultiPage();",
                true);
            //overriding default setting since most people don't want to keep returning to
            //the first page, especially if it's a policy page...
            this.PagingControls.EnableVirtualPages = false;

            base.OnPreRender(e);
        }

        /// <summary>
        /// Handles AJAX commands sent as "|"-separated strings:
        /// "iD808KeyClick|fixedIndex|pagedIndex", "iD808PageTitleClick",
        /// "iD808SpeakerPageTitleClick" and "CMSWindowClosed|argument". Unknown commands are
        /// ignored.
        /// </summary>
        protected override void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            base.AjaxManager_AjaxRequest(sender, e);

            string[] commandArgs = e.Argument.Split('|');
            string commandType = commandArgs[0];
            string commandArg = String.Empty;
            switch (commandType)
            {
                case "iD808KeyClick":
                    // Convert.ToInt16 throws on non-numeric parts, and a missing part raises
                    // IndexOutOfRangeException. For example, "iD808KeyClick|18|-1" selects fixed
                    // position 18 with no paged slot.
                    short fixedKeyIndex = Convert.ToInt16(commandArgs[1]);
                    short pagedKeyIndex = Convert.ToInt16(commandArgs[2]);
                    ScreenKeyEntry_Click(fixedKeyIndex, pagedKeyIndex);
                    return;
                case "iD808PageTitleClick":
                    PageTitle_Clicked();
                    return;
                case "iD808SpeakerPageTitleClick":
                    SpeakerPageTitle_Clicked();
                    return;
                case "CMSWindowClosed":
                    commandArg = commandArgs[1];
                    switch (commandArg)
                    {
                        // A popup window reports its closing with a refresh argument. Each form
                        // reloads only when its item is selected, and the matching paging bar
                        // always reloads.
                        case "refreshSpeakerPageNames":
                            if (IsASpeakerPageSelected)
                            {
                                UpdateSpeakerPageDataEntryControls();
                            }
                            SpeakerPagingControls.UpdateDataControls(SpeakerPagingControls.CurrentSpeakerPage);
                            SpeakerPageNamingPolicyEditorCtrl.LoadData(this.UserID);
                            return;
                        case "refreshPageNames":
                            if (IsAPageSelected)
                            {
                                UpdatePageDataEntryControls();
                            }
                            PagingControls.UpdateDataControls(CurrentPageNumber, CurrentSubPageNumber);
                            return;
                        // An empty argument is ignored, and any other unknown argument throws
                        // BadLogicException.
                        default:
                            if (!string.IsNullOrEmpty(commandArg))
                            {
                                throw new BadLogicException("Received an unexpected ajax command argument: " + commandArg + ", for the ajax command: $" + commandType);
                            }
                            return;
                    }
                default:
                    return;
            }
        }

        protected override void CMSContentControl_ModeChanged(object sender, EventArgs e)
        {
            base.CMSContentControl_ModeChanged(sender, e);
            // OK skips validators in Move and Copy, so invalid key form fields cannot block a move
            // or alias. In other modes OK validates.
            OKButton.CausesValidation = (CurrentMode != ContentState.Move && CurrentMode != ContentState.Copy);
        }

        #endregion
        #region Layout and Screen Event Handlers
        protected void PageNavigationControl_NavigationButtonClicked(object sender, EventArgs e)
        {
            // In Move or Copy the source key stays selected while the user pages: the new page's
            // policy id is read, the destination cleared and the source reloaded into the form. In
            // other modes paging drops the key selection and shows the new page's settings.
            if (CurrentMode == ContentState.Move || CurrentMode == ContentState.Copy)
            {
                LoadIsCurrentKeyPageAPolicyValue();
                DeselectMoveDestination();
                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry,
                            CurrentKeyIndex,
                            IsCurrentKeySpeakerChannel,
                            IsCurrentKeyPaginating,
                            IsCurrentKeyOnBaseUnit,
                            null);
            }
            else
            {
                DeselectCurrentKey();
                UpdatePageDataEntryControls();
            }

            UpdatePagingControls();
        }

        protected void PageNavigationControl_RefreshButtonClicked(object sender, EventArgs e)
        {
            // Re-reads the policy id and everything currently selected. Outside Move and Copy the
            // mode returns to Edit before the key form reloads.
            LoadIsCurrentKeyPageAPolicyValue();
            if (CurrentFixedKeyIndex != -1)
            {
                if (CurrentMode != ContentState.Move && CurrentMode != ContentState.Copy)
                {
                    ChangeMode(ContentState.Edit);
                }
                UpdateKeyDataEntryControls();
            }
            if (IsAPageSelected)
            {
                UpdatePageDataEntryControls();
            }
            if (IsASpeakerPageSelected)
            {
                UpdateSpeakerPageDataEntryControls();
            }
            UpdatePagingControls();
            SpeakerPageNamingPolicyEditorCtrl.LoadData(this.UserID);
        }

        protected void PagingControls_OnGotoPage(object sender, PageEventArgs e)
        {
            // Same outcome as a navigation click, but the page and sub page come from the paging
            // bar event, and the paging bars are not refreshed here.
            CurrentPageNumber = e.PageNumber;
            CurrentSubPageNumber = e.SubPageNumber;
            if (CurrentMode == ContentState.Move || CurrentMode == ContentState.Copy)
            {
                LoadIsCurrentKeyPageAPolicyValue();
                DeselectMoveDestination();
                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry,
                            CurrentKeyIndex,
                            IsCurrentKeySpeakerChannel,
                            IsCurrentKeyPaginating,
                            IsCurrentKeyOnBaseUnit,
                            null);
            }
            else
            {
                DeselectCurrentKey();
                UpdatePageDataEntryControls();
            }
        }

        protected void SpeakerPagingControls_GotoSpeakerPage(object sender, PageEventArgs e)
        {
            int speakerPage = e.PageNumber;
            // Outside Move and Copy, a selected speaker page reloads for the chosen page, and a
            // selected speaker channel reloads the key form, which reads the current speaker page.
            // In Move or Copy the destination is dropped and the source form reloads.
            if (!((CurrentMode == ContentState.Move) || (CurrentMode == ContentState.Copy)))
            {
                if (IsASpeakerPageSelected)
                {
                    UpdateSpeakerPageDataEntryControls(speakerPage);
                    return;
                }
                else if (IsAKeySelected && IsCurrentKeySpeakerChannel)
                {
                    UpdateKeyDataEntryControls();
                    return;
                }
            }
            else
            {
                DeselectMoveDestination();
                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry,
                            CurrentKeyIndex,
                            IsCurrentKeySpeakerChannel,
                            IsCurrentKeyPaginating,
                            IsCurrentKeyOnBaseUnit,
                            null);
            }
        }
        /// <summary>
        /// This method will perform part of the setup that must be done BEFORE
        /// the fixed and paged keys are selected (by UpdateKeyDataEntryControls), after this 
        /// though UpdateKeyDataEntryControls and UpdateToolbarButtonStates should be called
        /// </summary>
        private void ScreenKeyEntry_Click(short theFixedKeyIndex, short thePagedKeyIndex)
        {
            // In Move or Copy a click picks the destination and reloads the source key's form; the
            // source selection is left untouched.
            if ((CurrentMode == ContentState.Move) || (CurrentMode == ContentState.Copy))
            {
                MoveDestinationFixedKeyIndex = theFixedKeyIndex;
                MoveDestinationPagedKeyIndex = thePagedKeyIndex;

                LoadMoveDestinationKeyEntryObjects();

                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry, CurrentKeyIndex, IsCurrentKeySpeakerChannel,
                    IsCurrentKeyPaginating, IsCurrentKeyOnBaseUnit, null);

                // The cached position becomes the source entry's position on the current page, or
                // null when no entry is loaded.
                CurrentKeyPosition = CurrentKeyEntry?.GetKeyPositionForPageOrFirst(CurrentPageNumber);
            }
            else
            {
                // In any other mode the click becomes the new selection, in Edit mode.
                ChangeMode(ContentState.Edit);

                CurrentFixedKeyIndex = theFixedKeyIndex;
                CurrentPagedKeyIndex = thePagedKeyIndex;

                UpdateKeyDataEntryControls();
            }
        }

        protected void LayoutMutator_LayoutChanged(object sender, LayoutChangedEventArgs e)
        {
            // A layout change is applied only if the mutator accepts it. The sub page returns to 1
            // because GetMaxSubPage depends on the paginating keys the new screens show, and the
            // key selection is dropped.
            if (LayoutMutator.IsNewLayoutValid(e.UnitNumber, e.UnitType))
            {
                LayoutMutator.ApplyNewLayout();
                CurrentSubPageNumber = 1;
                DeselectCurrentKey();
                UpdatePageDataEntryControls();
                UpdatePagingControls();
            }
        }

        private void PageTitle_Clicked()
        {
            DeselectCurrentKey();
            UpdatePageDataEntryControls();
        }

        private void SpeakerPageTitle_Clicked()
        {
            DeselectCurrentKey();
            UpdateSpeakerPageDataEntryControls();
        }

        #endregion
        #region Toolbar Event Handlers
        protected void ApplyPageButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the page form and shows any concurrency conflict. The paging bars and page
                // form reload either way, so they show the stored values.
                PageDEC.ApplyPageSettings(CurrentPageNumber);
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex);
            }
            finally
            {

                this.UpdatePagingControls();
                UpdatePageDataEntryControls();
            }
        }

        protected void ApplySpeakerPageButton_Click(object sender, EventArgs e)
        {
            bool success = false;
            try
            {
                // Saves the speaker page settings. A concurrency conflict also reloads the form,
                // and the audit entry in finally records the outcome.
                SpeakerPageDEC.ApplySpeakerPageSettings(SpeakerPagingControls.CurrentSpeakerPage,
                    TurretLayoutType.KeyLayout);
                success = true;
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex);
                UpdateSpeakerPageDataEntryControls();
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                AuditLogHelper.AuditUserTurretAmendSpeakerPage(success,
                    IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID,
                    SpeakerPagingControls.CurrentSpeakerPage, TurretLayoutType.KeyLayout,
                    WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                this.UpdatePagingControls();
            }
        }

        protected void DeleteKeyButton_Click(object sender, EventArgs e)
        {
            if (CurrentFixedKeyEntry != null)
            {
                // The audit entry is written before the delete with no outcome, and is marked
                // successful only after DeleteKeyEntry returns. The page recorded is the current
                // page for a paged key and the general page for a fixed key.
                int auditId = AuditLogHelper.AuditUserTurretAmendKeyLayout(
                    AuditLog.iTurretDeletedKeyEntry,
                    null,
                    IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                    UserID,
                    CurrentKeyIndex,
                    CurrentPagedKeyIndex == -1 ? PolicyBase.GeneralPage : CurrentPageNumber,
                    KeyEntryDEC.EntryType,
                    WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                DeleteKeyEntry();

                AuditLogHelper.UpdateAuditLog(auditId, true, AuditLog.iCMSManager);

                DeselectCurrentKey();
                UpdatePageDataEntryControls();
                this.UpdatePagingControls();
            }
        }

        protected void ClearPaginatingButton_Click(object sender, EventArgs e)
        {
            if ((CurrentFixedKeyEntry != null) && (CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey))
            {
                int auditId = AuditLogHelper.AuditUserTurretAmendKeyLayout(
                    AuditLog.iTurretClearedPagingKeyEntry,
                    null,
                    IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                    UserID,
                    CurrentFixedKeyIndex, PolicyBase.GeneralPage,
                    KeyEntryType.PaginatingKey,
                    WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                using (RequestSettings settings = new RequestSettings())
                {
                    var setup = settings.GetDirectoryKeySetupDomain();
                    // Deletes the paginating entry itself. With the sub page reset to 1 and the
                    // paged selection dropped, the key form reloads and finds the fixed position
                    // empty.
                    setup.DeleteKeyEntry(CurrentFixedKeyEntryID);
                }
                CurrentSubPageNumber = 1;
                DeselectCurrentPagedKey();
                UpdateKeyDataEntryControls();
                this.UpdatePagingControls();

                AuditLogHelper.UpdateAuditLog(auditId, true, AuditLog.iCMSManager);
            }
        }

        protected void SetPaginatingButton_Click(object sender, EventArgs e)
        {
            if (CurrentFixedKeyEntry == null)
            {
                // The selection refresh waits for OnPreRender, through this flag, until the new
                // key is drawn; the flag is cleared again if creation fails.
                _setPaginatingActionInProgress = true;
                bool bSuccess = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // Creates a paginating key on the general page at the selected empty fixed
                        // index. The audit entry in finally records the outcome.
                        settings.GetDirectoryKeySetupDomain().CreateKeyEntry_Normal(CurrentFixedKeyIndex, UserID,
                            null, 0, TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(UIKeyType.Paginating),
                            KeyLineMode.SingleLineMode, PolicyBase.GeneralPage, false, 0, false, false, 0, 0, null, null);
                    }

                    ChangeMode(ContentState.Edit);
                    CurrentSubPageNumber = 1;
                    bSuccess = true;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    if (!bSuccess)
                    {
                        _setPaginatingActionInProgress = false;
                    }
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(
                        AuditLog.iTurretSetAsPagingKeyEntry,
                        bSuccess,
                        IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                        UserID,
                        CurrentFixedKeyIndex, PolicyBase.GeneralPage,
                        KeyEntryType.PaginatingKey,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void ClearFloatButton_Click(object sender, EventArgs e)
        {
            if ((CurrentPagedKeyEntry != null) && (CurrentPagedKeyEntry.EntryType == KeyEntryType.FloatKey))
            {
                // Deletes the float entry in the selected slot and drops only the paged selection,
                // so the paginating key stays selected.
                int auditId = AuditLogHelper.AuditUserTurretAmendKeyLayout(
                    AuditLog.iTurretClearedFloatKeyEntry,
                    null,
                    IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                    UserID,
                    CurrentPagedKeyIndex, CurrentPageNumber,
                    KeyEntryType.FloatKey,
                    WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                using (RequestSettings settings = new RequestSettings())
                {
                    var setup = settings.GetDirectoryKeySetupDomain();
                    setup.DeleteKeyEntry(CurrentPagedKeyEntryID);
                    DeselectCurrentPagedKey();
                }

                AuditLogHelper.UpdateAuditLog(auditId, true, AuditLog.iCMSManager);
            }
        }

        protected void SetFloatButton_Click(object sender, EventArgs e)
        {
            if ((CurrentPagedKeyEntry == null) && (CurrentFixedKeyEntry != null) && (CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey))
            {
                bool bSuccess = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // Creates a float key in the selected empty slot of the current page. On
                        // failure the policy id and paging bars are refreshed, and the audit entry
                        // records the outcome.
                        settings.GetDirectoryKeySetupDomain().CreateKeyEntry_Normal(CurrentPagedKeyIndex, UserID,
                            null, 0, TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(UIKeyType.Float),
                            KeyLineMode.SingleLineMode, CurrentPageNumber, false, 0, false, false, 0, 0, null, null);
                    }
                    ChangeMode(ContentState.Edit);
                    bSuccess = true;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    LoadIsCurrentKeyPageAPolicyValue();
                    this.UpdatePagingControls();
                }
                finally
                {
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(
                        AuditLog.iTurretSetAsFloatKeyEntry,
                        bSuccess,
                        IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                        UserID,
                        CurrentPagedKeyIndex, CurrentPageNumber,
                        KeyEntryType.FloatKey,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
        protected void ApplyKeyButton_Click(object sender, EventArgs e)
        {
            // Saves the key form for the selected entry. Every path ends with an audit entry
            // carrying the outcome, and each failure reloads the key form.
            if (Page.IsValid)
            {
                bool bSucceeded = false;

                try
                {
                    if (CurrentKeyEntry == null)
                    {
                        throw new VelrarixException(Resources.Error.UnableToEditKeyEntry);
                    }

                    // A policy key gets only its alert setting updated, and only when alert
                    // overrides are allowed.
                    if (CurrentKeyEntry.IsUserPolicyKey)
                    {
                        // Only able to change the alert setting...
                        if (AllowAlertOverrides)
                        {
                            KeyEntryDEC.UpdateKeyEntryAlert(CurrentKeyEntryId, CurrentKeyEntryRowVersion);
                        }

                        // continue processing straight to the auditing...
                    }
                    else
                    {
                        KeyPosition keyPosition;
                        // When the form's key type matches the entry's, UpdateKeyEntry receives
                        // every stored row version for the concurrency checks, plus the position's
                        // tile size and position, each null where unset.
                        if (KeyEntryDEC.CurrentKeyType == TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType(CurrentKeyEntry.EntryType, TurretLayoutType.KeyLayout))
                        {
                            keyPosition = CurrentKeyEntry.GetKeyPositionForPageOrFirst(CurrentPageNumber);

                            KeyEntryDEC.UpdateKeyEntry(CurrentKeyEntry, CurrentKeyEntryId,
                                CurrentKeyEntryRowVersion, CurrentKeyPositionId, CurrentKeyPositionRowVersion,
                                CurrentPrimaryLinkEntryRowVersion, CurrentSecondaryLinkEntryRowVersion, (CurrentPagedKeyIndex == -1 ? CurrentFixedKeyIndex : CurrentPagedKeyIndex),
                                UserID, null, (CurrentPagedKeyIndex == -1 ? PolicyBase.GeneralPage : CurrentPageNumber), CurrentKeyEntry.PagedKeyIdentity,
                                IsCurrentKeyOnBaseUnit, keyPosition.HasTileSize ? keyPosition.TileSize : (KeyTileSize?)null,
                                keyPosition.HasTilePosition ? keyPosition.TilePosition : (KeyTilePosition?)null);
                        }
                        else
                        {
                            keyPosition = CurrentKeyEntry.GetKeyPositionForPageOrFirst(CurrentPageNumber);

                            KeyTilePosition? tilePosition = keyPosition.HasTilePosition ? keyPosition.TilePosition : (KeyTilePosition?)null;
                            KeyTileSize? tileSize = keyPosition.HasTileSize ? keyPosition.TileSize : (KeyTileSize?)null;

                            // When the type changes, the tile size is kept if it is valid for the
                            // new type, otherwise it is replaced by that type's default. If the
                            // type has no default (TileSize.Invalid), both tile size and position
                            // are dropped.
                            if (KeyEntry.IsValidTileSizeForType(tileSize, KeyEntryDEC.EntryType) == false)
                            {
                                var newSize = DefaultTileSizeAttribute.GetDefaultSize(KeyEntryDEC.CurrentKeyType);

                                if (newSize == TileSize.Invalid)
                                {
                                    tilePosition = null;
                                    tileSize = null;
                                }
                                else
                                {
                                    tileSize = TurretLayoutHelper.ConvertTileSizeToKeyTileSize(newSize);
                                }
                            }

                            // The old entry is deleted before CreateKeyEntry builds the new one at
                            // the same index.
                            DeleteKeyEntry();
                            CreateKeyEntry(false, tilePosition, tileSize);
                        }
                    }
                    // Page.IsValid is checked again, so validation errors raised while saving keep
                    // the save from counting as successful.
                    if (Page.IsValid)
                    {
                        UpdateKeyDataEntryControls();
                        bSucceeded = true;
                    }
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    UpdateKeyDataEntryControls();
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    UpdateKeyDataEntryControls();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    LoadIsCurrentKeyPageAPolicyValue();
                    this.UpdatePagingControls();
                    UpdateKeyDataEntryControls();
                }
                finally
                {
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(
                        AuditLog.iTurretAmendedKeyEntry,
                        bSucceeded,
                        IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                        UserID,
                        CurrentKeyIndex,
                        CurrentPagedKeyIndex == -1 ? PolicyBase.GeneralPage : CurrentPageNumber,
                        KeyEntryDEC.EntryType,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            // OK finishes whichever operation the mode names: Move, Copy (alias), or creation in
            // Insert and Add.
            if (CurrentMode == ContentState.Move)
            {
                OKButton_Click_MoveKeyEntry();
            }
            else if (CurrentMode == ContentState.Copy)
            {
                OKButton_Click_AliasKeyEntry();
            }
            else
            {
                OKButton_Click_CreateKeyEntry();
            }
        }

        private void OKButton_Click_CreateKeyEntry()
        {
            // On success the mode returns to Edit and the new key is loaded. A
            // NoFreePositionForInsertException deselects the key, and the audit entry names insert
            // or create according to the mode.
            bool bInsertKey = (CurrentMode == ContentState.Insert);
            if (Page.IsValid)
            {
                bool bSucceeded = false;

                try
                {
                    CreateKeyEntry(bInsertKey, null, null);

                    //test to see if anything (i.e. the capacity validation is failing, or there is another error)
                    if (Page.IsValid)
                    {
                        ChangeMode(ContentState.Edit);

                        UpdateKeyDataEntryControls();
                        bSucceeded = true;
                    }
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                catch (NoFreePositionForInsertException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    LoadIsCurrentKeyPageAPolicyValue();
                    this.UpdatePagingControls();
                    UpdateKeyDataEntryControls();
                }
                finally
                {
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(
                        bInsertKey ? AuditLog.iTurretInsertedKeyEntry : AuditLog.iTurretCreatedKeyEntry,
                        bSucceeded,
                        IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                        UserID,
                        CurrentKeyIndex,
                        CurrentPagedKeyIndex == -1 ? PolicyBase.GeneralPage : CurrentPageNumber,
                        KeyEntryDEC.EntryType,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Moves the selected entry (the paged entry if any, else the fixed one) from the recorded
        /// source position to the destination. Any entry already there is replaced, with its row
        /// versions checked. On success the destination becomes the selection; on missing rows,
        /// concurrency conflicts or a policy page destination, the selection is dropped.
        /// </summary>
        private void OKButton_Click_MoveKeyEntry()
        {
            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();
                bool bSucceeded = false;

                // Destination index and page: the paged slot on the current page when a paged
                // destination was clicked, else the fixed index on the general page.
                var moveDestinationKeyIndex = MoveDestinationPagedKeyIndex == -1 ?
                        MoveDestinationFixedKeyIndex : MoveDestinationPagedKeyIndex;

                var moveDestinationPosition = (MoveDestinationPagedKeyIndex == -1 ?
                        PolicyBase.GeneralPage : CurrentPageNumber);

                try
                {
                    setup.MoveKey(
                        //key being moved
                        (CurrentPagedKeyEntryID == -1 ? CurrentFixedKeyEntryID : CurrentPagedKeyEntryID),
                        CurrentKeyEntryRowVersion, MoveSourceKeyPositionID,
                        MoveSourceKeyPositionRowVersion,
                        //where to move it. to
                        moveDestinationKeyIndex,
                        moveDestinationPosition,
                        //destination key to replace with the key being moved and its row version
                        GetMoveDestinationKeyId(),
                        MoveDestinationKeyEntryRowVersion, MoveDestinationKeyPositionRowVersion);

                    ChangeMode(ContentState.Edit);
                    CurrentFixedKeyIndex = MoveDestinationFixedKeyIndex;
                    CurrentPagedKeyIndex = MoveDestinationPagedKeyIndex;
                    UpdateKeyDataEntryControls();
                    bSucceeded = true;
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (CannotInsertUserKeyOnPolicyPageException)
                {
                    WebCommon.ShowAlertDialog(Resources.Error.CannotMoveKeyToPolicyPage, true);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    UpdatePageDataEntryControls();
                }
                finally
                {
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(
                            AuditLog.iTurretMovedKeyEntry,
                            bSucceeded,
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                            UserID,
                            moveDestinationKeyIndex,
                            moveDestinationPosition,
                            KeyEntryDEC.EntryType,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        private void OKButton_Click_AliasKeyEntry()
        {
            // Same flow as the move, but calls AliasKey instead of MoveKey and uses its own policy
            // page error message and audit code.
            bool bSucceeded = false;
            using (RequestSettings settings = new RequestSettings())
            {
                var setup = settings.GetDirectoryKeySetupDomain();
                var moveDestinationKeyIndex = MoveDestinationPagedKeyIndex == -1 ? 
                    MoveDestinationFixedKeyIndex : MoveDestinationPagedKeyIndex;
                var moveDestinationPosition = MoveDestinationPagedKeyIndex == -1 ? 
                    PolicyBase.GeneralPage : CurrentPageNumber;
                
                try
                {
                    setup.AliasKey(
                        //key being aliased
                        (CurrentPagedKeyEntryID == -1 ? CurrentFixedKeyEntryID : CurrentPagedKeyEntryID),
                        CurrentKeyEntryRowVersion, MoveSourceKeyPositionID,
                        MoveSourceKeyPositionRowVersion,
                        // Where to copy to...
                        moveDestinationKeyIndex,
                        moveDestinationPosition,
                        //destination key to replace with the key being moved and its row versions
                        GetMoveDestinationKeyId(),
                        MoveDestinationKeyEntryRowVersion, MoveDestinationKeyPositionRowVersion);

                    ChangeMode(ContentState.Edit);
                    CurrentFixedKeyIndex = MoveDestinationFixedKeyIndex;
                    CurrentPagedKeyIndex = MoveDestinationPagedKeyIndex;
                    UpdateKeyDataEntryControls();
                    bSucceeded = true;
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (ConcurrencyException ex)
                {
                    WebCommon.ShowAlertDialog(ex);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (CannotInsertUserKeyOnPolicyPageException)
                {
                    WebCommon.ShowAlertDialog(Resources.Error.CannotAliasKeyToPolicyPage, true);
                    DeselectCurrentKey();
                    UpdatePageDataEntryControls();
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    UpdatePageDataEntryControls();
                }
                finally
                {
                    AuditLogHelper.AuditUserTurretAmendKeyLayout(
                            AuditLog.iTurretAliasedKeyEntry,
                            bSucceeded,
                            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                            UserID,
                            moveDestinationKeyIndex,
                            moveDestinationPosition,
                            KeyEntryDEC.EntryType,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Abandons any key operation and returns to the page settings.
            DeselectCurrentKey();
            UpdatePageDataEntryControls();
        }
        protected void InsertKeyButton_Click(object sender, EventArgs e)
        {
            // Switches to Insert and shows a blank key form for the selected index. Row versions
            // are cleared so that no earlier key's version accompanies the new entry. A float
            // slot's form is not loaded.
            ChangeMode(ContentState.Insert);
            KeyEntryTab.Selected = true;
            KeyEntryPV.Selected = true;
            CurrentKeyEntryRowVersion = string.Empty;
            CurrentPrimaryLinkEntryRowVersion = string.Empty;
            CurrentSecondaryLinkEntryRowVersion = string.Empty;
            
            if(IsCurrentPagedKeyFloat == false)
            {
                KeyEntryDEC.LoadDataControlsForKey(null, CurrentKeyIndex, IsCurrentKeySpeakerChannel,
                    IsCurrentKeyPaginating, IsCurrentKeyOnBaseUnit, null);
            }
        }

        protected void MoveKeyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts a Move: clears any earlier destination and records the source position id
                // and row version from a fresh load. A RowDoesNotExistException drops the
                // selection.
                ChangeMode(ContentState.Move);
                MoveDestinationFixedKeyIndex = -1;
                MoveDestinationPagedKeyIndex = -1;
                MoveDestinationFixedKeyEntryID = -1;
                MoveDestinationPagedKeyEntryID = -1;
                MoveSourceKeyPositionID = GetCurrentKeyPosition().Id;
                MoveSourceKeyPositionRowVersion = GetCurrentKeyPosition().RowVersion;
                MoveDestinationFixedKeyEntryType = KeyEntryType.NotAvailable;
                MoveDestinationKeyEntryRowVersion = string.Empty;
                UpdateKeyDataEntryControls();
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                DeselectCurrentKey();
                UpdatePageDataEntryControls();
            }
        }

        protected void CreateAliasButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts a Copy (alias) the same way as a Move, and also records the current page
                // as SourcePageNumber.
                ChangeMode(ContentState.Copy);
                MoveDestinationFixedKeyIndex = -1;
                MoveDestinationPagedKeyIndex = -1;
                MoveDestinationFixedKeyEntryID = -1;
                MoveDestinationPagedKeyEntryID = -1;
                MoveSourceKeyPositionID = GetCurrentKeyPosition().Id;
                MoveSourceKeyPositionRowVersion = GetCurrentKeyPosition().RowVersion;
                MoveDestinationFixedKeyEntryType = KeyEntryType.NotAvailable;
                MoveDestinationKeyEntryRowVersion = string.Empty;
                SourcePageNumber = CurrentPageNumber;

                UpdateKeyDataEntryControls();
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                DeselectCurrentKey();
                UpdatePageDataEntryControls();
            }
        }

        #endregion
        #endregion

    }
}
