using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

using Telerik.Web.UI;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using SystemPreferences = Velrarix.CMS.BusinessModel.SystemPreferences;


namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
	public class KeyPageLayout : ContentControl
	{
		private const String PagedKeyEntryID_ViewStateKey				= "PagedKeyID";
		private const String FixedKeyEntryID_ViewStateKey				= "FixedKeyID";
		private const String PagedKeyIndex_ViewStateKey					= "PagedKeyIndex";
		private const String ARIAClickKeyPosition_ViewStateKey			= "ARIAClickKeyPosition";
		private const String FixedKeyIndex_ViewStateKey					= "FixedKeyIndex";
		private const String MoveDestinationPagedKeyEntryID_ViewStateKey= "MoveDestinationPagedKeyID";
		private const String MoveDestinationFixedKeyEntryID_ViewStateKey= "MoveDestinationFixedKeyID";
		private const String MoveDestinationFixedKeyIndex_ViewStateKey	= "MoveDestinationFixedKeyIndex";
		private const String MoveDestinationPagedKeyIndex_ViewStateKey	= "MoveDestinationPagedKeyIndex";
		private const String MoveDestinationKeyEntryRowVersion_ViewStateKey	= "MoveDestinationKeyEntryRV";
		private const String MoveDestinationKeyPositionRowVersion_ViewStateKey	= "MoveDestinationKeyPositionRV";
		private const String MoveDestinationFixedKeyEntryType_ViewStateKey= "MoveDestinationFixedKeyEntryType";
		private const String KeyEntryRowVersion_ViewStateKey			= "KeyEntryRV";
		private const String PrimaryLinkEntryRowVersion_ViewStateKey	= "PrimaryLinkEntryRV";
		private const String SecondaryLinkEntryRowVersion_ViewStateKey	= "SecondaryLinkEntryRV";
		private const String PaginatingKeyCount_ViewStateKey			= "PaginatingKeyCount";
		private const String IsAPageSelected_ViewStateKey				= "IsAPageSelected";
		private const String KeyPositionRowVersion_ViewStateKey			= "KeyPositionRV";
		private const String KeyPositionID_ViewStateKey					= "KeyPositionID";

		// Variables for holding the expansion unit screens
		private HtmlGenericControl[] _expansionUnitSlotList = new HtmlGenericControl[3];
		private List<Screen> _screenList = new List<Screen>();
		private KeyEntry _currentPagedKey;
		private KeyEntry _currentFixedKey;

		#region Page controls

		protected RadSplitter KeyPageLayoutSplitter;
		protected RadPane KeyPageLayoutGraphicPane;
		protected UserPoliciesNavigationBar UserPoliciesNavBar;
		protected ToolbarControl KeyPageLayoutToolbar;
		protected ToolbarButton ApplyPageButton;
		protected ToolbarButton InsertKeyButton;
		protected ToolbarButton DeleteKeyButton;
		protected ToolbarButton ApplyKeyButton;
		protected ToolbarButton MoveKeyButton;
		protected ToolbarButton OKButton;
		protected ToolbarButton CancelButton;
		protected ToolbarSeparator ToolbarSeparator1;
		protected ToolbarButton SetFloatButton;
		protected ToolbarButton ClearFloatButton;
		protected Panel EditorBarPanel;
		protected ContentStateIndicator StateIndicatorCtrl;
		protected KeyLayoutSelector KeyLayoutSelectorCtrl;
		protected Panel GraphicPanel;
		protected PlaceHolder ExpansionUnitsPH;
		protected HtmlGenericControl iD808Unit;
		protected PageNavigation PageNavigationCtrl;
		protected Panel PagingBar;
		protected LayoutMutator LayoutMutator;
		protected PagingControls PagingControls;
		protected RadSplitBar KeyPageLayoutSplitBar;
		protected RadPane KeyPageLayoutFormPane;
		protected Panel KeyPageLayoutFormPanel;
		protected CMSTabStrip KeyPageLayoutTabStrip;
		protected CMSMultiPage KeyPageLayoutMultiPage;
		protected CMSPageView PagePV;
		protected PageDataEntry PageDEC;
		protected CMSPageView KeyEntryPV;
		protected KeyDataEntry KeyEntryDEC;

		#endregion
		
		#region General properties
		
		private Int32 PolicyID
		{
			get
			{
                UserPoliciesContentHelper h = DomainContentHelper as UserPoliciesContentHelper;
                return h.PolicyID;
			}
		}

		private int? UserID
		{
			get
			{
				// Only user template and user selections yield a user ID. Key layout and no selection give
				// null.
				switch (KeyLayoutSelectorCtrl.SelectedRecordType)
				{
					case CMSRecordType.UserTemplate:
					case CMSRecordType.User:
						return KeyLayoutSelectorCtrl.SelectedId;
					default:
						return null;
				}
			}
		}

		private int? KeyLayoutID
		{
			get
			{
				switch (KeyLayoutSelectorCtrl.SelectedRecordType)
				{
					case CMSRecordType.KeyLayout:
						return KeyLayoutSelectorCtrl.SelectedId;
					// With no selection, the system default key layout from the preferences is
					// used.
					case CMSRecordType.None:
						using (Settings processSettings = new Settings())
						{
							SystemPreferences pref = processSettings.GetSystemConfigurationDomain().LoadPreferences();
                            return pref.DefaultKeyLayoutID;
						}
					default:
						return null;
				}
			}
		}

        // RQMT23898
        public int PaginatingKeyCount
        {
            get
            {
                // Before the first screen build, this reads 0, so GetMaxSubPage returns 1.
                if (ViewState[PaginatingKeyCount_ViewStateKey] == null)
                    return 0;

                return Convert.ToInt32(ViewState[PaginatingKeyCount_ViewStateKey]);
            }
            set
            {
                ViewState[PaginatingKeyCount_ViewStateKey] = value;
            }
        }
		#endregion

		#region Content control overrides / interface

		public override string HelpUrl { get { return Resources.Help.HelpUrlKeyPageLayout; } }

		public override RadSplitter ContentSplitter
		{
			get { return KeyPageLayoutSplitter; }
		}

		public override string TitleBarText
		{
			get { return Resources.TitleBar.KeyPageLayoutText; }
		}

		public override NavigationBarControl ContentNavBar
		{
			get { return UserPoliciesNavBar.NavigationBar; }
		}

		public override ToolbarControl ContentToolbar
		{
			get { return KeyPageLayoutToolbar; }
		}

		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, ViewState, new UserPoliciesContentHelper(this, ViewState), false);
		}

		public override void Initialise(NavigationCommand theNavCmd)
		{
			ChangeMode(Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit);
			base.Initialise(theNavCmd);
			UpdateExpansionUnitLayoutFromSystemPreference();
			UpdatePageDataEntryControls();
			UpdatePagingControls();
		}
		
		#endregion

		// Returns the current sub page number, defaults to 1.
		private Int16 CurrentSubPageNumber
		{
			get { return PageNavigationCtrl.SubPageNumber; }
			set { PageNavigationCtrl.SubPageNumber = value; }
		}

		// Returns the current paginating key index, defaults to -1.
		private Int16 CurrentPagedKeyIndex
		{
			get
			{
				if (ViewState[PagedKeyIndex_ViewStateKey] == null)
					return -1;

				return Convert.ToInt16(ViewState[PagedKeyIndex_ViewStateKey]);
			}
			set { ViewState[PagedKeyIndex_ViewStateKey] = value; }
		}

		private Int16? CurrentARIAClickKeyPosition
		{
			get
			{
				if (ViewState[ARIAClickKeyPosition_ViewStateKey] == null)
					return null;

				return Convert.ToInt16(ViewState[ARIAClickKeyPosition_ViewStateKey]);
			}
			set { ViewState[ARIAClickKeyPosition_ViewStateKey] = value; }
		}

		// Returns the current fixed key index, defaults to -1.
		private Int16 CurrentFixedKeyIndex
		{
			get
			{
				if (ViewState[FixedKeyIndex_ViewStateKey] == null)
					return -1;

				return Convert.ToInt16(ViewState[FixedKeyIndex_ViewStateKey]);
			}
			set { ViewState[FixedKeyIndex_ViewStateKey] = value; }
		}

		// Returns the current paginating key entry id, defaults to -1. 
		// Use CurrentPagedKeyEntry instead unless you explicitly need the ID.
		private Int32 CurrentPagedKeyEntryID
		{
			get
			{
				if (ViewState[PagedKeyEntryID_ViewStateKey] == null)
					return -1;
					
				return Convert.ToInt32(ViewState[PagedKeyEntryID_ViewStateKey]);
			}
			set { ViewState[PagedKeyEntryID_ViewStateKey] = value; }
		}

		// Returns the current fixed key entry id, defaults to -1.
		// Use CurrentFixedKeyEntry instead unless you explicitly need the ID.
		private Int32 CurrentFixedKeyEntryID
		{
			get
			{
				if (ViewState[FixedKeyEntryID_ViewStateKey] == null)
					return -1;
					
				return Convert.ToInt32(ViewState[FixedKeyEntryID_ViewStateKey]);
			}
			set { ViewState[FixedKeyEntryID_ViewStateKey] = value; }
		}

		// Returns the current paginating key entry, defaults to null.
		private KeyEntry CurrentPagedKeyEntry
		{
			get { return _currentPagedKey; }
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

		// Returns the current fixed key entry, defaults to null.
		private KeyEntry CurrentFixedKeyEntry
		{
			get { return _currentFixedKey; }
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

		// Returns the currently selected key entry id, defaults to -1.
		private Int32 CurrentKeyEntryId
		{
			get
			{
				// In insert and add mode no existing entry is being edited. Returning -1 keeps the
				// data entry control from binding to the entry at the clicked position.
				if (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert || CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Add)
					return -1;

				KeyEntry entry = CurrentKeyEntry;
				if (null == entry)
					return -1;

				return entry.Id;
			}
		}

		private Int32 CurrentKeyPositionId
		{
			get
			{
				if (ViewState[KeyPositionID_ViewStateKey] == null)
					return -1;

				return Convert.ToInt32(ViewState[KeyPositionID_ViewStateKey]);
			}
			set { ViewState[KeyPositionID_ViewStateKey] = value; }
		}

		private String CurrentKeyPositionRowVersion
		{
			get
			{
				if (ViewState[KeyPositionRowVersion_ViewStateKey] == null)
					return String.Empty;

				return ViewState[KeyPositionRowVersion_ViewStateKey].ToString();
			}
			set { ViewState[KeyPositionRowVersion_ViewStateKey] = value; }
		}

		// Returns the currently selected key entry, defaults to null.
		private KeyEntry CurrentKeyEntry
		{
			get
			{
				if (CurrentPagedKeyEntry != null)
					return CurrentPagedKeyEntry;

				if (CurrentFixedKeyEntry != null)
					return CurrentFixedKeyEntry;

				return null;
			}
			set
			{
				// The assignment goes to the paginating entry when a paged index is selected,
				// otherwise to the fixed entry. If neither index is set, the value is silently
				// dropped.
				if (CurrentPagedKeyIndex != -1)
				{
					CurrentPagedKeyEntry = value;
					return;
				}
				else if (CurrentFixedKeyIndex != -1)
				{
					CurrentFixedKeyEntry = value;
					return;
				}
			}
		}

		private String CurrentKeyEntryRowVersion
		{
			get
			{
				if (ViewState[KeyEntryRowVersion_ViewStateKey] == null)
					return String.Empty;

				return ViewState[KeyEntryRowVersion_ViewStateKey].ToString();
			}
			set { ViewState[KeyEntryRowVersion_ViewStateKey] = value; }
		}

		// Returns the row version of the primary key entry link 
		// (or string.empty if the key entry doesn't have one)
		private String CurrentPrimaryLinkEntryRowVersion
		{
			get
			{
				if (ViewState[PrimaryLinkEntryRowVersion_ViewStateKey] == null)
					return String.Empty;

				return ViewState[PrimaryLinkEntryRowVersion_ViewStateKey].ToString();
			}
			set { ViewState[PrimaryLinkEntryRowVersion_ViewStateKey] = value; }
		}

		// Returns the row version of the secondary key entry link 
		// (or string.empty if the key entry doesn't have one)
		private String CurrentSecondaryLinkEntryRowVersion
		{
			get
			{
				if (ViewState[SecondaryLinkEntryRowVersion_ViewStateKey] == null)
					return String.Empty;

				return ViewState[SecondaryLinkEntryRowVersion_ViewStateKey].ToString();
			}
			set { ViewState[SecondaryLinkEntryRowVersion_ViewStateKey] = value; }
		}

		// Returns the fixed key index of the currently selected key (paginating or fixed) 
		// takes the paginating key over the fixed key, defaults to -1 if no key is selected.
		private Int16 CurrentKeyIndex
		{
			get
			{
				if (CurrentPagedKeyIndex != -1)
					return CurrentPagedKeyIndex;
				else
					return CurrentFixedKeyIndex;
			}
		}

		// Test to see if the currently selected key is a speaker channel.
		public Boolean IsCurrentKeySpeakerChannel
		{
			get
			{
				if (CurrentPagedKeyIndex != -1)
					return false;

				return KeyEntry.IsSpeakerChannel(CurrentFixedKeyIndex);
			}
		}

		// Tests to see if the currently selected key is paginating.
		public Boolean IsCurrentKeyPaginating
		{
			get
			{
				if (CurrentFixedKeyEntry != null && CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey)
					return true;

				return false;
			}
		}

		// Tests to see if the currently selected paginating key is a float.
		private Boolean IsCurrentPagedKeyFloat
		{
			get
			{
				if (CurrentPagedKeyEntry != null && CurrentPagedKeyEntry.EntryType == KeyEntryType.FloatKey)
					return true;

				return false;
			}
		}

		// Tests to see if the currently selected key is on the base unit.
		private Boolean IsCurrentKeyOnBaseUnit
		{
			get { return (CurrentFixedKeyIndex >= TurretLayoutHelper.kiD808LowestKeyIndex && CurrentFixedKeyIndex <= TurretLayoutHelper.kiD808HighestKeyIndex); }
		}

		// Tests to see if a key has been selected
		private Boolean IsAKeySelected { get { return (CurrentFixedKeyIndex != -1); } }

		private Boolean IsAPageSelected
		{
			get
			{
                if( ViewState[IsAPageSelected_ViewStateKey] == null )
                    return false;

                return Convert.ToBoolean(ViewState[IsAPageSelected_ViewStateKey]);
			}
			set { ViewState[IsAPageSelected_ViewStateKey] = value; }
		}

		// Returns the paginating key index of the move destination, defaults to -1 if none is selected.
		private Int16 MoveDestinationPagedKeyIndex
		{
			get
			{
				if (ViewState[MoveDestinationPagedKeyIndex_ViewStateKey] == null)
					return -1;

				return Convert.ToInt16(ViewState[MoveDestinationPagedKeyIndex_ViewStateKey]);
			}
			set { ViewState[MoveDestinationPagedKeyIndex_ViewStateKey] = value; }
		}

		private Int16 MoveDestinationFixedKeyIndex
		{
			get
			{
				if (ViewState[MoveDestinationFixedKeyIndex_ViewStateKey] == null)
					return -1;

				return Convert.ToInt16(ViewState[MoveDestinationFixedKeyIndex_ViewStateKey]);
			}
			set { ViewState[MoveDestinationFixedKeyIndex_ViewStateKey] = value; }
		}

		private Int32 MoveDestinationPagedKeyEntryID
		{
			get
			{
				if (ViewState[MoveDestinationPagedKeyEntryID_ViewStateKey] == null)
					return -1;

				return Convert.ToInt32(ViewState[MoveDestinationPagedKeyEntryID_ViewStateKey]);
			}
			set { ViewState[MoveDestinationPagedKeyEntryID_ViewStateKey] = value; }
		}

		private String MoveDestinationKeyEntryRowVersion
		{
			get
			{
				if (ViewState[MoveDestinationKeyEntryRowVersion_ViewStateKey] == null)
					return String.Empty;

				return ViewState[MoveDestinationKeyEntryRowVersion_ViewStateKey].ToString();
			}
			set { ViewState[MoveDestinationKeyEntryRowVersion_ViewStateKey] = value; }
		}

		private String MoveDestinationKeyPositionRowVersion
		{
			get
			{
				if (ViewState[MoveDestinationKeyPositionRowVersion_ViewStateKey] == null)
					return String.Empty;

				return ViewState[MoveDestinationKeyPositionRowVersion_ViewStateKey].ToString();
			}
			set { ViewState[MoveDestinationKeyPositionRowVersion_ViewStateKey] = value; }
		}

		private RadTab KeyEntryTab { get { return KeyPageLayoutTabStrip.FindTabByPageView(KeyEntryPV); } }
		private RadTab PageTab { get { return KeyPageLayoutTabStrip.FindTabByPageView(PagePV); } }

		#region Events

		protected override void OnInit(EventArgs e)
		{
			RegisterAccessControlDelegates();
			base.OnInit(e);
			CreateExpansionUnitSlots();
			RegisterDataEntryDelegates();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Only the IDs survive between requests in ViewState, not the entries themselves. The
			// entries must be reloaded here, before base.OnLoad runs and before any event handler
			// reads CurrentKeyEntry.
			ReloadCurrentKeyEntryObjects();
			base.OnLoad(e);
		}

		protected override void OnPreRender(EventArgs e)
		{
			ConfigurePageNavigationAjaxSettings();
			ConfigureLayoutMutatorAjaxSettings();
			UpdateScreenControls();
			ShowKeyDataEntryControls(IsAKeySelected);
			ShowPageDataEntryControls(IsAPageSelected);

			// Determine the active tab & set toolbar buttons.
			if (IsAKeySelected)
			{
				// When a key becomes selected while the page tab is active, the view switches to
				// the key entry tab. Index 1 is the key entry view and index 0 is the page view in
				// both the tab strip and the multi page.
				if (KeyPageLayoutTabStrip.SelectedIndex == 0)
				{
					// Select key entry tab
					KeyPageLayoutMultiPage.SelectedIndex = 1;
					KeyPageLayoutTabStrip.SelectedIndex = 1;
				}

				if(CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert || CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Add)
				{
					KeyPageLayoutToolbar.SetVisibleComponents(new Control[] { OKButton, CancelButton, SetFloatButton, ClearFloatButton, ToolbarSeparator1 });
				}
				else if (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move)
				{
					KeyPageLayoutToolbar.SetVisibleComponents(new Control[] { OKButton, CancelButton });
				}
				else
				{
					KeyPageLayoutToolbar.SetVisibleComponents(new Control[] { DeleteKeyButton, ApplyKeyButton, InsertKeyButton, MoveKeyButton, SetFloatButton, ClearFloatButton, ToolbarSeparator1 });
				}
			}
			else if (IsAPageSelected)
			{
				if (KeyPageLayoutTabStrip.SelectedIndex == 1)
				{
					// Select page data entry tab
					KeyPageLayoutMultiPage.SelectedIndex = 0;
					KeyPageLayoutTabStrip.SelectedIndex = 0;
				}

				KeyPageLayoutToolbar.SetVisibleComponents(new Control[] { ApplyPageButton });
			}

			UpdateToolbarButtonStates();

			// Register client-side script to resize content area on screen reloads.
			const String resizeScript = "~/Scripts/ResizeTurretLayout.js";
			// These minimum pane widths, in pixels, are passed to the resize script together with
			// the client IDs it lays out.
			const int minKeyPageLayoutFormPaneWidth = 275;
			const int minKeyPageLayoutGraphicPaneWidth = 259;
			WebCommon.RegisterClientScriptBlockFormat(
				"ResizeKeyLayout", resizeScript, KeyPageLayoutSplitter.ClientID, GraphicPanel.ClientID, ContentNavBar.ClientID,
				ContentToolbar.ClientID, KeyPageLayoutTabStrip.ClientID, KeyPageLayoutMultiPage.ClientID, EditorBarPanel.ClientID,
				PagingBar.ClientID, KeyPageLayoutFormPane.ClientID, KeyPageLayoutGraphicPane.ClientID, minKeyPageLayoutFormPaneWidth,
				minKeyPageLayoutGraphicPaneWidth, String.Empty);
			WebCommon.RegisterClientStartupScript("ResizeKeyLayout", "Resize_TurretLayoutSplitter();Resize_TurretLayoutForm_MultiPage();");

			base.OnPreRender(e);
		}

		protected override void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
		{
			base.AjaxManager_AjaxRequest(sender, e);

			// Strip the actual command out of the event argument and parse
			String[] arguments = e.Argument.Split('|');
			String theCommand = arguments[0];
			
			switch (theCommand)
			{
				case "iD808KeyClick":
					Int16 fixedKeyIndex = Convert.ToInt16(arguments[1]);
					Int16 pagedKeyIndex = Convert.ToInt16(arguments[2]);
					ScreenKeyEntry_Click(fixedKeyIndex, pagedKeyIndex);
					return;

				case "iD808PageTitleClick":
					PageTitle_Clicked();
					break;

				case "CMSWindowClosed":
					String argType = arguments[1];
					switch (argType)
					{
						// "reload" is the only argument handled here. The whole selection is
						// dropped and the page settings are shown.
						case "reload":
							DeselectCurrentKey();
							UpdatePageDataEntryControls();
							return;
					}

					// An empty argument is accepted and ignored. Any other unknown argument is
					// treated as a logic error.
					if (!String.IsNullOrEmpty(argType))
						throw new BadLogicException("Received an unexpected ajax command argument: " + argType + ", for the ajax command: $" + theCommand);

					return;
			}
		}

		protected override void CMSContentControl_ModeChanged(object sender, EventArgs e)
		{
			base.CMSContentControl_ModeChanged(sender, e);
			// Disable cancel client side validation to allow clicking the cancel button to reinit the form validation only in key paging mode.
			OKButton.CausesValidation = (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move) ? false : true;
		}

		#endregion

		// Sets up the data entry controls with their delegate methods
		private void RegisterAccessControlDelegates()
		{
			KeyPageLayoutToolbar.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
		}

		// Sets up the data entry controls with their delegate methods
		private void RegisterDataEntryDelegates()
		{
			this.PageDEC.GetPolicyIDMethod = delegate { return this.PolicyID; };

			this.KeyEntryDEC.GetKeyPageIDMethod = delegate { return this.PolicyID; };
			this.KeyEntryDEC.GetKeyEntryIDMethod = delegate { return this.CurrentKeyEntryId; };
			this.KeyEntryDEC.GetKeyPositionIDMethod = delegate { return this.CurrentKeyPositionId; };

			this.KeyEntryDEC.GetCurrentModeMethod = delegate { return this.CurrentMode; };

			this.KeyEntryDEC.GetCurrentSpeakerPageMethod = delegate { return 1; };
			this.KeyEntryDEC.GetCurrentFixedKeyIndexMethod = delegate { return this.CurrentFixedKeyIndex; };
			this.KeyEntryDEC.GetCurrentPagedKeyIndexMethod = delegate { return this.CurrentPagedKeyIndex; };
			this.KeyEntryDEC.GetCurrentARIAClickKeyPositionMethod = delegate { return this.CurrentARIAClickKeyPosition; };
			this.KeyEntryDEC.GetCurrentKeyPageIdMethod = delegate { return this.PolicyID; };

			this.KeyEntryDEC.GetIsCurrentKeyPaginatingMethod = delegate { return this.IsCurrentKeyPaginating; };

			this.KeyEntryDEC.GetCurrentPageNumberMethod = delegate { return 1; };
			this.KeyEntryDEC.GetAllowAlertOverridesMethod = delegate { return false; };

			this.PagingControls.GetMaxSubPageMethod = GetMaxSubPage;
			this.PagingControls.GetCurrentSubPageNumberMethod = delegate { return this.PageNavigationCtrl.SubPageNumber; };
			this.PageNavigationCtrl.GetMaxSubPageMethod = GetMaxSubPage;

			this.StateIndicatorCtrl.GetContentStateTextMethod = delegate
			{
				return TurretLayoutHelper.GetKeyLayoutContentStateText( CurrentMode , IsAKeySelected , IsAPageSelected , false );
			};
		}

		// Sets up the Key layout page navigation control(s) with ajax settings
		private void ConfigurePageNavigationAjaxSettings()
		{
			List<AjaxSettingTarget> pageSettingTargets = new List<AjaxSettingTarget>();
			pageSettingTargets.Add(new AjaxSettingTarget(ContentSplitter, LoadingPanelType.General));

			PageNavigationCtrl.ConfigureAjaxSettings(pageSettingTargets);
			PagingControls.ConfigureAjaxSettings(pageSettingTargets);
			KeyPageLayoutToolbar.ConfigureAjaxSettings(pageSettingTargets);
		}

		// Sets up the Turret layout change control with ajax settings
		private void ConfigureLayoutMutatorAjaxSettings()
		{
			List<AjaxSettingTarget> pageSettingTargets = new List<AjaxSettingTarget>();
			pageSettingTargets.Add(new AjaxSettingTarget(ContentSplitter, LoadingPanelType.General));

			LayoutMutator.ConfigureAjaxSettings(pageSettingTargets);
			KeyLayoutSelectorCtrl.ConfigureAjaxSettings(pageSettingTargets);
		}

		private void StoreRowVersions()
		{
			// All three values are reset first, so entry types that lack a secondary or any link
			// row version end with empty strings and not stale values.
			CurrentKeyEntryRowVersion = String.Empty;
			CurrentPrimaryLinkEntryRowVersion = String.Empty;
			CurrentSecondaryLinkEntryRowVersion = String.Empty;

			if (CurrentKeyEntry == null)
			{
				return;
			}
			
			CurrentKeyEntryRowVersion = CurrentKeyEntry.RowVersion;

			if (CurrentKeyEntry is SpeedDialCorporateDirectoryKeyEntry)
			{
				SpeedDialCorporateDirectoryKeyEntry cdSpeedDialKey = CurrentKeyEntry as SpeedDialCorporateDirectoryKeyEntry;
				CurrentPrimaryLinkEntryRowVersion = cdSpeedDialKey.AppearanceLinkRowVersion;
				CurrentSecondaryLinkEntryRowVersion = cdSpeedDialKey.DirectoryLinkRowVersion;
			}
			else if (CurrentKeyEntry is SpeedDialPersonalDirectoryKeyEntry)
			{
				SpeedDialPersonalDirectoryKeyEntry pdSpeedDialKey = CurrentKeyEntry as SpeedDialPersonalDirectoryKeyEntry;
				CurrentPrimaryLinkEntryRowVersion = pdSpeedDialKey.AppearanceLinkRowVersion;
				CurrentSecondaryLinkEntryRowVersion = pdSpeedDialKey.DirectoryLinkRowVersion;
			}
			else if (CurrentKeyEntry is SpeedDialGroupCallKeyEntry)
			{
				SpeedDialGroupCallKeyEntry groupCallSpeedDialKey = CurrentKeyEntry as SpeedDialGroupCallKeyEntry;
				CurrentPrimaryLinkEntryRowVersion = groupCallSpeedDialKey.GroupCallLinkRowVersion;
			}
			else if (CurrentKeyEntry is PBXAppearanceKeyEntry)
			{
				PBXAppearanceKeyEntry pbxAppearanceKey = CurrentKeyEntry as PBXAppearanceKeyEntry;
				CurrentPrimaryLinkEntryRowVersion = pbxAppearanceKey.AppearanceLinkRowVersion;
			}
			else if (CurrentKeyEntry is VoiceServiceAppearanceKeyEntry)
			{
				VoiceServiceAppearanceKeyEntry voiceServiceAppearanceKey = CurrentKeyEntry as VoiceServiceAppearanceKeyEntry;
				CurrentPrimaryLinkEntryRowVersion = voiceServiceAppearanceKey.VoiceServiceLinkRowVersion;
			}
		}

		// Returns the lowest key index that can be used for inserting new fixed keys
		private Int16 GetLowestHiddenKeyIndex()
		{
			Int16 lowestKeyIndex = 24;

			foreach(Screen screen in _screenList)
			{
				// Only screens above the current candidate raise it, to one past their highest
				// index. iE801 screens never count. Example: an iE816 screen ending at 31 moves
				// the candidate from 24 to 32.
				if(screen.ScreenType != ScreenType.iE801 && screen.HighestKeyIndex > lowestKeyIndex )
				{
					lowestKeyIndex = (Int16)(screen.HighestKeyIndex + 1);
				}
			}

			// We don't actually need full hidden keys for this method of real estate
			// so bump it if we have something odd.
            Int16 lowestLegalKeyIndex = 56;
			// The result is capped at 56, so a larger layout never yields an index above 56.
			if( lowestKeyIndex > lowestLegalKeyIndex )
			{
				lowestKeyIndex = lowestLegalKeyIndex;
			}
	
			return lowestKeyIndex;			
		}

		private Int32 GetScreenCount( ScreenType theScreenType )
		{
			Int32 count = 0;
			foreach( Screen screen in _screenList )
			{
				if( screen.ScreenType == theScreenType )
				{
					count++;
				}
			}

			return count;
		}

		// Returns the max sub page number to be shown for the UI.
		private Int32 GetMaxSubPage()
		{
			if( PaginatingKeyCount > 0 )
			{
				// Sub pages are sized so that every paginating key gets a slot on one of them. For
				// example, 12 paginating keys give Math.Ceiling(80 / 12) = 7 sub pages, and 80
				// keys give exactly 1. With no paginating keys the count is 0, so the division is
				// skipped and a single sub page is reported.
				return Convert.ToInt32( Math.Ceiling( 80d / (double)PaginatingKeyCount ) );
			}

			return 1;
		}

		// Retrieves the move destination fixed key id for use in move key entry method. Returns null
		// if a move destination cannot be determined.
		private int? GetMoveDestinationKeyId()
		{
			// If a paged key index is selected, grab its key entry id.
			if( MoveDestinationPagedKeyEntryID != -1 )
			{
				return MoveDestinationPagedKeyEntryID;
			}

			return null;
		}

		// Tests to see if the move destination position has been selected.
		private Boolean HasMoveDestinationPositionBeenSelected()
		{
			return (MoveDestinationFixedKeyIndex != -1);
		}

		// Tests to see if the move destination position is valid.
		private Boolean IsMoveDestinationPositionValid()
		{
			Int32? moveDestinationKeyEntryId = GetMoveDestinationKeyId();
			Int32 sourceKeyEntryId = CurrentKeyEntryId;
			// Choosing the key's own position as the destination is rejected. When the destination
			// is empty, its ID is null and never equals the source ID, so the move stays valid.
			if( moveDestinationKeyEntryId == sourceKeyEntryId )
			{
				return false;
			}

			// Has to be a paginating move destination
			if( MoveDestinationPagedKeyIndex == -1 )
			{
				return false;
			}
			
			return true;
		}

		// Re-loads the current selected key entry objects from the database using the
		// stored id's
		private void ReloadCurrentKeyEntryObjects()
		{
			using (RequestSettings processSettings = new RequestSettings())
			{
				DirectoryKeySetup directoryKeySetupDomain = processSettings.GetDirectoryKeySetupDomain();

				if( CurrentFixedKeyEntryID != -1 )
				{
					try
					{
						// Load up the fixed key entry
						CurrentFixedKeyEntry = directoryKeySetupDomain.LoadKeyEntry( CurrentFixedKeyEntryID );
						CurrentFixedKeyEntry = directoryKeySetupDomain.LoadRefForKeyEntry( CurrentFixedKeyEntry );

						// Load up a paginating key entry, if we have one.
						if( CurrentPagedKeyEntryID != -1 )
						{
							CurrentPagedKeyEntry = directoryKeySetupDomain.LoadKeyEntry( CurrentPagedKeyEntryID );
							CurrentPagedKeyEntry = directoryKeySetupDomain.LoadRefForKeyEntry( CurrentPagedKeyEntry );
						}

					}
					catch (DataAccessException)
					{
						// If either key is no longer available, null them both as we don't know the
						// relationship they have.
						CurrentFixedKeyEntry = null;
						CurrentPagedKeyEntry = null;
					}
				}
			}
		}

		// Loads the key entry for the move destination key.
		private void LoadMoveDestinationKeyEntryObjects()
		{
			using (var processSettings = new RequestSettings())
			{
				DirectoryKeySetup directoryKeySetupDomain = processSettings.GetDirectoryKeySetupDomain();

				// The destination values are cleared before the lookup, so a click on an empty
				// position does not keep the ID or row versions of an earlier destination.
				MoveDestinationPagedKeyEntryID = -1;
				MoveDestinationKeyEntryRowVersion = String.Empty;
				MoveDestinationKeyPositionRowVersion = String.Empty;
				KeyEntry moveDestinationKeyEntry = null;

				try
				{
					moveDestinationKeyEntry = directoryKeySetupDomain.LoadKeyEntryByPosition( null, PolicyID, null, MoveDestinationPagedKeyIndex, -1 );
				}
				catch( RowDoesNotExistException )
				{
					// No key on this position.
				}
				finally
				{
					if( moveDestinationKeyEntry != null )
					{
						MoveDestinationPagedKeyEntryID = moveDestinationKeyEntry.Id;
						MoveDestinationKeyEntryRowVersion = moveDestinationKeyEntry.RowVersion;
						// The destination row versions are kept so that MoveKey can detect a
						// concurrent change to the key being replaced.
						MoveDestinationKeyPositionRowVersion = moveDestinationKeyEntry.GetKeyPositionForPageOrFirst( -1 ).RowVersion;
					}
				}
			}
		}

		/// <summary>
		/// Configures the client click event for the delete button to open the delete key entry window.
		/// </summary>
		protected void ConfigureKeyEntryDeleteButton()
		{
			// The window receives the paged entry ID and this content's URL. Returning false stops
			// the button from posting back itself.
			DeleteKeyButton.OnClientClick = String.Format( "OpenCMSWindow('Users/Policies/KeyPages/DeleteKeyEntryWindow.aspx?{0}={1}&{2}={3}'); return false;", 
				"KeyEntryId", CurrentPagedKeyEntryID, "parentcontent", ContentUrl.KeyPageLayout.ToString() );
		}

		// Sets up the UI with the department default expansion settings.
		private void UpdateExpansionUnitLayoutFromSystemPreference()
		{
			using( Settings processSettings = new Settings() )
			{
				SystemPreferences preference = processSettings.GetSystemConfigurationDomain().LoadPreferences() ;
				this.LayoutMutator.ApplyLayout( preference.ListDefaultExpansionUnits() );
			}
		}

		// Sets up the UI with the seated turret expansion units.
		private void UpdateExpansionUnitLayoutFromUserSeating( int userId )
		{
			using( Settings processSettings = new Settings() )
			{
				Velrarix.CMS.BusinessModel.User seatedUser = processSettings.GetUserDomain().LoadUser( userId);
				// A user who is not seated at a turret falls back to the system default expansion
				// units.
				if( Velrarix.CMS.BusinessProcess.User.IsSeatedAtTurret( seatedUser ) )
				{
					Velrarix.CMS.BusinessProcess.Device deviceDomain = processSettings.GetDeviceDomain();
					this.LayoutMutator.ApplyLayout( deviceDomain.ListExpansionUnits( seatedUser.SeatedDeskstationDevice.Id ) );
				}
				else
				{
					UpdateExpansionUnitLayoutFromSystemPreference();
				}
			}
		}

		// Deselects the currently selected key.
		private void DeselectCurrentKey()
		{
			ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit );

			CurrentPagedKeyEntry = null;
			CurrentFixedKeyEntry = null;
			CurrentFixedKeyIndex = -1;
			CurrentPagedKeyIndex = -1;

			DeselectMoveDestination();
		}

		// Deselects the currently selected move destination.
		private void DeselectMoveDestination()
		{
			MoveDestinationFixedKeyIndex = -1;
			MoveDestinationPagedKeyIndex = -1;
			MoveDestinationPagedKeyEntryID = -1;
		}

		// Deselects the currently selected paginating key.
		private void DeselectCurrentPagedKey()
		{
			ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit );

			CurrentPagedKeyEntry = null;
			CurrentPagedKeyIndex = -1;
		}

		// Shows the front / back page title on the screen, if the key page call either the front or back of the screen.
		private void SelectPageTitleControls( Boolean bSelectKeyPages )
		{
			foreach( Screen iD808Screen in _screenList )
			{
				if( iD808Screen.ShowKeyPageTitle )
				{
					// Only screens that show a key page title change their selection state.
					iD808Screen.PageTitleSelected = bSelectKeyPages;
				}
			}
		}

		#region Data Entry Control Actions

		// Shows / Hides KeyEntryDataEntryControl
		private void ShowKeyDataEntryControls(Boolean bShow)
		{
			KeyEntryTab.Visible = bShow;
			KeyEntryPV.Visible = bShow;

			// A float is shown without its key entry form because a float has no settings to edit.
			if (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit && IsCurrentPagedKeyFloat)
			{
				KeyEntryPV.Visible = false;
			}

			// In empty mode with no fixed entry there is nothing to edit, so only the tab is kept.
			if (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Empty && CurrentFixedKeyEntry == null)
			{
				KeyEntryPV.Visible = false;
			}
		}

		// Shows / Hides PageDataEntryControl
		private void ShowPageDataEntryControls(Boolean bShow)
		{
			PageTab.Visible = bShow;
			PagePV.Visible = bShow;
		}

		// Enables / Disables the SetFloatButton
		private void UpdateSetFloatButtonState()
		{
			SetFloatButton.Enabled = false;

			if (IsAKeySelected)
			{
				// A float can only be set on a paginating key whose current paged position is
				// empty.
				if( IsCurrentKeyPaginating == true && CurrentPagedKeyEntry == null )
				{
					SetFloatButton.Enabled = true;
				}
			}
		}

		// Enables / Disables the ClearFloatButton
		private void UpdateClearFloatButtonState()
		{
			ClearFloatButton.Enabled = false;

			if (IsAKeySelected)
			{
				if( IsCurrentKeyPaginating == true && IsCurrentPagedKeyFloat == true )
				{
					ClearFloatButton.Enabled = true;
				}
			}

			// Add client-side delete confirmation to the button.
			if (ClearFloatButton.Enabled)
			{
				ClearFloatButton.AddGeneralConfirmation(GetLocalResourceObject("ConfClearFloatMsg").ToString(), Resources.iManager.ConfirmUpdateTitle, true );
			}
		}

		// Enables / Disables the Apply key button.
		private void UpdateApplyKeyButtonState()
		{
			ApplyKeyButton.Enabled = false;

			if (IsAKeySelected)
			{
				// Can only modify existing paginating keys, not floats.
				if( IsCurrentKeyPaginating == true && CurrentPagedKeyEntry != null && IsCurrentPagedKeyFloat == false )
				{
					ApplyKeyButton.Enabled = true;
				}
			}
		}

		// Enables / Disables the Delete key button.
		private void UpdateDeleteKeyButtonState()
		{
			DeleteKeyButton.Enabled = false;

			if (IsAKeySelected)
			{
				// Can only delete existing paginating keys, not floats.
				if( IsCurrentKeyPaginating == true && CurrentPagedKeyEntry != null && IsCurrentPagedKeyFloat == false )
				{
					DeleteKeyButton.Enabled = true;
                    // RQMT24274: Support for active turret integration (Attendant link, CD Spd Dial, Personal Spd Dial and Group Call)
                    switch (CurrentKeyEntry?.EntryType)
                    {
                        case KeyEntryType.Application:
                        case KeyEntryType.AttendantConsole:
                        case KeyEntryType.SpeedDial:

                        // RQMT29369: iE880 Customization
                        // Show custom message when deleting iE880 key entry
                        case KeyEntryType.OpenWorksApplication:
                            ConfigureKeyEntryDeleteButton();                            
                            return;
                    }

                    // Add client-side delete confirmation to the button.
                    DeleteKeyButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.KeyEntry), 1);
                    return;
				}
			}
		}

		// Enables / Disables the Insert key button.
		private void UpdateInsertKeyButtonState()
		{
			InsertKeyButton.Enabled = false;

			if (IsAKeySelected)
			{
				// We only allow inserting in paged keys
				if( IsCurrentKeyPaginating == true && CurrentPagedKeyEntry != null )
				{
					InsertKeyButton.Enabled = true;
				}
			}
		}

		// Enables / Disables the Move key button.
		private void UpdateMoveKeyButtonState()
		{
			MoveKeyButton.Enabled = false;

			if (IsAKeySelected)
			{
				// We only allow moving on paged keys
				if( IsCurrentKeyPaginating == true && CurrentPagedKeyEntry != null && IsCurrentPagedKeyFloat == false )
				{
					MoveKeyButton.Enabled = true;
				}
			}
		}

		// Enables / Disables the OK button
		private void UpdateOKButtonState()
		{
			OKButton.Enabled = false;
			// The client click is reset on every render, so a replace confirmation from an earlier
			// request does not stay attached once the destination changes.
			OKButton.OnClientClick = string.Empty;

			if ( CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert || CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Add )
			{
				OKButton.Enabled = true;
			}

			if( HasMoveDestinationPositionBeenSelected() && IsMoveDestinationPositionValid() )
			{
				OKButton.Enabled = true;
			}

			if( CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move && OKButton.Enabled == true )
			{
				Int32? replaceKeyId = GetMoveDestinationKeyId();
				// The confirmation is shown only when the destination already holds a key that the
				// move would replace.
				if( replaceKeyId != null )
				{
					OKButton.AddGeneralConfirmation(GetLocalResourceObject("ConfReplaceKeyMsg").ToString(), Resources.iManager.ConfirmUpdateTitle, true);
				}
			}
		}

		// Updates the state of the toolbar buttons
		private void UpdateToolbarButtonStates()
		{
			UpdateSetFloatButtonState();
			UpdateClearFloatButtonState();
			UpdateApplyKeyButtonState();
			UpdateDeleteKeyButtonState();
			UpdateInsertKeyButtonState();
			UpdateMoveKeyButtonState();
			UpdateOKButtonState();
		}

		// Sets up the paging control.
		private void UpdatePagingControls()
		{
			// The paging controls get -1 as the page number because only sub pages exist on a
			// pageable key page.
			PagingControls.UpdateDataControls((Int16)(-1), CurrentSubPageNumber );
		}

		// Selects a given key on the UI by its fixed key index.
		private void SelectKeyEntryControl( Int16 theFixedKeyIndex )
		{
			foreach( Screen screen in _screenList )
			{
				foreach( ScreenKey keyEntryObject in screen.KeyEntryList )
				{
					if( keyEntryObject.FixedKeyIndex == theFixedKeyIndex )
					{
						keyEntryObject.Selected = true;
						if(keyEntryObject.Paginating)
						{
							// In move mode the clicked key is only the destination, so the
							// selected source paged index is kept.
							if( CurrentMode != Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move )
							{
								CurrentPagedKeyIndex = keyEntryObject.PagedKeyIndex;
							}

							// We don't want to do a key entry load on insert, since any prior key entry
							// would be a conflict
							if( CurrentMode != Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert && CurrentMode != Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move )
							{
								if( keyEntryObject.Type == KeyEntryType.Unassigned )
								{
									// A click on a blank paginating key.

									if( !IsCurrentKeyPaginating )
									{
										// We're not selecting a paginating key, so show the data entry tabs
										ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Empty );
									}
									else
									{
										// Existing paging key
										ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Add );
									}
								}
								else if( KeyEntryDEC.ProcessingKeySettingsAjaxRequest == false )
								{
									// RQMT24274: Support for active turret integration (Attendant link, CD Spd Dial, Personal Spd Dial and Group Call)
									UpdateKeyDataEntryControls();
								}
							}
						}
					}
					else
					{
						keyEntryObject.Selected = false;
					}
				}
			}
		}

		// Updates UI to show the page data entry controls.
		private void UpdatePageDataEntryControls()
		{
			IsAPageSelected = true;
			using( var processSettings = new RequestSettings() )
			{
				BusinessProcess.UserPolicies userPoliciesProc = processSettings.GetUserPoliciesDomain();

				Velrarix.CMS.BusinessModel.UserPolicies.KeyPage keyPolicy = userPoliciesProc.LoadKeyPage(PolicyID);
				PageDEC.LoadPageSettings(keyPolicy);
				// TRQMT21572 - Show the confirmation dialog when the "clear alert override checkbox" is checked.
				ApplyPageButton.AddOptionalGeneralConfirmation(
						GetLocalResourceObject("ConfirmClearAlertOverride").ToString(),
						Resources.iManager.ConfirmActionTitle,
						PageDEC.GetApplyPageOptionalConfirmationClientSideCheck(),
						false);		// This warning is not so serious that we need to display it in the RadWindow
			}
		}

		// Updates UI to show the key data entry controls for the currently selected key. If the currently
		// selected key is not found, the function sets the control state to either empty, or add,
		// depending on if the key is paginating or not.
		private void UpdateKeyDataEntryControls()
		{
			IsAPageSelected = false;
			using( RequestSettings processSettings = new RequestSettings() )
			{
				DirectoryKeySetup directoryKeySetupDomain = processSettings.GetDirectoryKeySetupDomain();

				CurrentFixedKeyEntry = null;
				CurrentPagedKeyEntry = null;

				try
				{
					CurrentFixedKeyEntry = directoryKeySetupDomain.LoadKeyEntryByPosition( UserID, null, KeyLayoutID, CurrentFixedKeyIndex, 1000 );
					CurrentFixedKeyEntry = directoryKeySetupDomain.LoadRefForKeyEntry( CurrentFixedKeyEntry );
					CurrentPagedKeyEntry = directoryKeySetupDomain.LoadKeyEntryByPosition( null, PolicyID, null, CurrentPagedKeyIndex, -1 );
					CurrentPagedKeyEntry = directoryKeySetupDomain.LoadRefForKeyEntry( CurrentPagedKeyEntry );
				}
				catch (RowDoesNotExistException)
				{
					// A missing row leads to empty or add mode in two cases: a paginating fixed
					// key with no paged entry behind it, or a selected fixed index with no fixed
					// entry at all.
					if (CurrentFixedKeyEntry != null && (CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey && CurrentPagedKeyEntry == null)
						|| (CurrentFixedKeyEntry == null && CurrentFixedKeyIndex != -1))
					{
						if( !IsCurrentKeyPaginating )
						{
							// We're not on a paginating key, so show the data entry tabs
							ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Empty );
						}
						else
						{
							// For paginating keys that have a fixed key entry but no paged key
							// entry, we go into add mode.
							ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Add );
						}

						KeyEntryTab.Selected = true;
						KeyEntryPV.Selected = true;
					}
				}
				finally
				{
					// This runs even when loading failed. StoreRowVersions clears all three row
					// versions first, so a missing entry never leaves row versions from a previous
					// key.
					StoreRowVersions();

					// Don't try loading the key entry parameters if it's a floating key
					if( !IsCurrentPagedKeyFloat )
					{
						// Load the currently selected key entry settings into the data entry control.
						KeyEntryDEC.LoadDataControlsForKey( ( CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Add || CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert ) ? null : CurrentKeyEntry , CurrentKeyIndex , IsCurrentKeySpeakerChannel , IsCurrentKeyPaginating , IsCurrentKeyOnBaseUnit );
					}
				}
			}
		}

		#endregion

		// Creates the container placeholders for the expansion unit slots so we can put screens in them
		private void CreateExpansionUnitSlots()
		{
			// If we are initialized for the first time
			if (ExpansionUnitsPH.Controls.Count == 0)
			{
				// Turn our named expansion units elements into a list
				for (int i = 0; i < 3; i++)
				{
					HtmlGenericControl el = new HtmlGenericControl("span");
					el.ID = String.Format("{0}{1}", "ExpansionUnit", i + 1);
					// Each slot is inserted at position 0, so the placeholder ends up in reverse
					// creation order: ExpansionUnit3 first and ExpansionUnit1 last. The array
					// index i still refers to ExpansionUnit(i + 1).
					ExpansionUnitsPH.Controls.AddAt(0, el);
					_expansionUnitSlotList[i] = el;
				}
			}
		}

		// Creates a single iD808 screen
		private void CreateScreen(HtmlGenericControl screenContainer,
								  Int32 topPos, Int32 leftPos,
								  Int16 lowestKeyIndex, Int16 highestKeyIndex,
								  Boolean hasKeyPageTitle, Boolean hasPageFooter, Boolean hasSpeakerPageTitle,
								  ScreenType theScreenType)
		{
			Screen iD808Screen = (Screen)LoadControl( "~/Controls/TurretLayout/Screen.ascx" );
			
			iD808Screen.ID = "Screen" + _screenList.Count.ToString();
			iD808Screen.PositionTop = topPos;
			iD808Screen.PositionLeft = leftPos;
			
			iD808Screen.LowestKeyIndex = lowestKeyIndex;
			iD808Screen.HighestKeyIndex = highestKeyIndex;
			iD808Screen.ShowKeyPageTitle = hasKeyPageTitle;
			iD808Screen.ShowSpeakerPageTitle = hasSpeakerPageTitle;
			iD808Screen.ScreenType = theScreenType;
			iD808Screen.ShowPageFooter = hasPageFooter;

			_screenList.Add( iD808Screen );
			screenContainer.Controls.Add( iD808Screen );
		}

		// Creates all screens
		private void CreateScreens()
		{
			ClearScreens();

            // MRQMT13424
			Int32 numberOfE816Units = LayoutMutator.iE816Count;
			Int32 numberOfE801Units = LayoutMutator.iE801Count;
			// Slots are visited from the last to the first. That order, together with the count of
			// screens already created, decides which unit receives the higher key ranges.
			for( int i = 3 - 1; i >= 0; i-- )
			{
				switch( LayoutMutator.GetCurrentTypeForExpansionSlot( i + 1 ) )
				{
					case ExpansionUnitType.iE801:
						// Set top to bottom priority, E801s don't behave correctly with this priority
						_expansionUnitSlotList[i].Attributes["class"] = "iE801_For_Policy";

						CreateScreen(
							_expansionUnitSlotList[i], 
							22, 
							58, 
							(Int16)( 56 + ( ( numberOfE801Units - ( GetScreenCount( ScreenType.iE801 ) + 1 ) ) * 8 ) ) , 
							(Int16)( 63 + ( ( numberOfE801Units - ( GetScreenCount( ScreenType.iE801 ) + 1 ) ) * 8 ) ) ,
							false , 
							false , 
							false , 
							ScreenType.iE801 );

						break;
					// MRQMT13424
					case ExpansionUnitType.iE816:
						// Set right to left priority (only take into account of iE816 units)
						_expansionUnitSlotList[i].Attributes["class"] = "iE816_For_Policy";
						CreateScreen(
							_expansionUnitSlotList[i],
							10,
							42, 
							(Int16)( 24 + ( ( ( numberOfE816Units * 2 ) - ( GetScreenCount( ScreenType.iE816 ) + 1 ) ) * 8 ) ),
							(Int16)( 31 + ( ( ( numberOfE816Units * 2 ) - ( GetScreenCount( ScreenType.iE816 ) + 1 ) ) * 8 ) ),
							true , 
							false , 
							false , 
							ScreenType.iE816 );

						CreateScreen(
							_expansionUnitSlotList[i],
							142 , 
							42 ,
							(Int16)( 24 + ( ( ( numberOfE816Units * 2 ) - ( GetScreenCount( ScreenType.iE816 ) + 1 ) ) * 8 ) ) , 
							(Int16)( 31 + ( ( ( numberOfE816Units * 2 ) - ( GetScreenCount( ScreenType.iE816 ) + 1 ) ) * 8 ) ) ,
							false , 
							true, 
							false, 
							ScreenType.iE816 );
						break;
					case ExpansionUnitType.None:
					default:
						_expansionUnitSlotList[i].Attributes["class"] = String.Empty;
						break;
				}
			}

			// The base unit screens always cover key indexes 0..23, which is the range
			// IsCurrentKeyOnBaseUnit tests for. They are created after the expansion units, so
			// they come last in _screenList.
			CreateScreen(iD808Unit, 10, 42, 16, 23, true, false, false, ScreenType.iD808);
			CreateScreen(iD808Unit, 142, 42, 8, 15, false, true, false, ScreenType.iD808);
			CreateScreen(iD808Unit, 22, 224, 0, 7, false, false, false, ScreenType.iD808);
		}

		// Clears all screens
		private void ClearScreens()
		{
			// Clear the iD808 Unit
			foreach (Control ctrl in iD808Unit.Controls)
			{
				if (ctrl is Screen)
					iD808Unit.Controls.Remove(ctrl);
			}
			
			// Clear all the expansion slots.
			for (int i = 0; i < 3; i++)
			{
				// Remove all the screens
				foreach (Control ctrl in _expansionUnitSlotList[i].Controls)
				{
					if (ctrl is Screen)
						_expansionUnitSlotList[i].Controls.Remove(ctrl);
				}
			}
			
			// Clear any internal references
			_screenList.Clear();
		}

		// TRQMT23898
		// When merging the fixed key list with an iD808 screen instance we will end up with an arrangement of keys.
		// For each key on the iD808 we need to either use the specified paginating key (to be merged into the key list) 
		// or specify the key as being selected but on a different page. 
		// 
		// The conditions for a particular key to not exist on the first sub page are:
		// 1) The key is paginating.
		// 2) No key exists, in which case a placeholder key is constructed.
		private void BuildScreenFixedKeyList( DirectoryKeySetup theProcKeySetup, Screen theScreen, ref List<iD808KeyEntryInfo> theScreenKeyList, ReadOnlyCollection<KeyEntry> theFixedKeyList )
		{
			// Handle the fixed / hidden keys, this step does not require page controls.
			for( int loop = theScreen.LowestKeyIndex; loop <= theScreen.HighestKeyIndex; loop++ )
			{
				Boolean bFoundKey = false;
				foreach( KeyEntry loadedKeyEntry in theFixedKeyList )
				{
					KeyPosition keyEntryPostion = loadedKeyEntry.GetKeyPositionForPageOrFirst( 1000 );
					if( keyEntryPostion.KeyIndex == loop )
					{
						// Paginating fixed keys are skipped here. BuildScreenPagedKeyList adds
						// them, and the fixed key list gets no entry of its own for them.
						if( loadedKeyEntry.EntryType == KeyEntryType.PaginatingKey )
						{
							// We don't display paginating keys in fixed keys.
							bFoundKey = true;
							break;
						}

						bFoundKey = true;
						iD808KeyEntryInfo keyInfo = new iD808KeyEntryInfo();
						keyInfo.UIKeyIndex = keyEntryPostion.KeyIndex;
						keyInfo.Type = loadedKeyEntry.EntryType;
						keyInfo.Style = loadedKeyEntry.Style;
						keyInfo.Label = loadedKeyEntry.GetLabel();

						// Fixed keys are locked.
						const Boolean bIsLocked = true;
						keyInfo.IsLocked = bIsLocked;

						// Configure speaker key if needed							
						if( keyInfo.Type == KeyEntryType.SpeakerChannel )
						{
							SpeakerChannelKeyEntry speakerChannelKey = (SpeakerChannelKeyEntry)loadedKeyEntry;
							// A speaker channel key takes its style and label from its associated
							// speaker key, if one exists.
							Int32? associatedSpeakerKeyPosition = speakerChannelKey.SpeakerKey.GetAssociatedKey(1);
							if( associatedSpeakerKeyPosition.HasValue )
							{
								KeyEntry associatedSpeakerKey = theProcKeySetup.LoadKeyEntry( associatedSpeakerKeyPosition.Value );
								associatedSpeakerKey = theProcKeySetup.LoadRefForKeyEntry( associatedSpeakerKey );
								keyInfo.Style = associatedSpeakerKey.Style;
								keyInfo.Label = associatedSpeakerKey.GetLabel();
							}

							keyInfo.IsPagingSpeaker = speakerChannelKey.SpeakerKey.AllowPaging;
						}

						theScreenKeyList.Add( keyInfo );
						break;
					}
				}

				// This is an empty key on a non paginating area.
				if( !bFoundKey )
				{
					iD808KeyEntryInfo blankInfo = new iD808KeyEntryInfo();
					blankInfo.UIKeyIndex = (Int16)loop;
					blankInfo.IsLocked = true;
					theScreenKeyList.Add( blankInfo );
				}
			}
		}

		// TRQMT23898
		// When merging the paginated key list with an iD808 screen instance we will end up with an arrangement of keys.
		// For each key on the iD808 we need to either use the specified paginating key (to be merged into the key list) 
		// or specify the key as being selected but on a different page. 
		// 
		// The conditions for this to happen are:
		// 1) The key is paginating and exists on a different sub page.
		// 2) No key exists, in which case a placeholder key is constructed.
		// We also need to make sure we honour a base unit top-to-bottom priority.
		private void BuildScreenPagedKeyList( Screen theScreen, ref Int32 thePaginatingKeyIndex, ref List<iD808KeyEntryInfo> theScreenKeyList, ReadOnlyCollection<KeyEntry> thePaginatedKeyList, ReadOnlyCollection<KeyEntry> theCurrentPageKeyList )
		{
			// Walks from the highest key index down, so the paged index counter is handed out in
			// top-to-bottom order on each screen.
			for( Int32 loop = theScreen.HighestKeyIndex; loop >= theScreen.LowestKeyIndex; loop-- )
			{
				foreach( KeyEntry loadedKeyEntry in thePaginatedKeyList )
				{
					KeyPosition keyEntryPostion = loadedKeyEntry.GetKeyPositionForPageOrFirst( 1000 );
					if( keyEntryPostion.KeyIndex == loop )
					{
						Boolean bFoundMatch = false;
						// Maps a physical paginating key to its position in the page-wide paged
						// index. The running counter is offset by one full set of paginating keys
						// for each earlier sub page. For example, with 10 paginating keys on sub
						// page 3, the third key found (counter 2) becomes paged index 2 + 10 * 2 =
						// 22.
						Int16 pagedKeyIndex = (Int16)( thePaginatingKeyIndex + ( thePaginatedKeyList.Count * ( CurrentSubPageNumber - 1 ) ) );
						foreach( KeyEntry currentPageKeyEntry in theCurrentPageKeyList )
						{
							KeyPosition currentPageKeyEntryPosition = currentPageKeyEntry.GetKeyPositionForPageOrFirst( -1 );
							if( currentPageKeyEntryPosition.KeyIndex == pagedKeyIndex )
							{
								// We found a key that exists on the current page.
								bFoundMatch = true;
								iD808KeyEntryInfo keyInfo = new iD808KeyEntryInfo();
								keyInfo.UIKeyIndex = keyEntryPostion.KeyIndex;
								keyInfo.Type = currentPageKeyEntry.EntryType;
								keyInfo.Style = currentPageKeyEntry.Style;
								keyInfo.Label = currentPageKeyEntry.GetLabel();
								keyInfo.IsPaginating = true;
								keyInfo.KeyIndex = currentPageKeyEntryPosition.KeyIndex;
								theScreenKeyList.Add( keyInfo );
								break;
							}
						}

						// Nothing is stored at this paged index on the current sub page. A
						// placeholder is still added so the key stays clickable and carries its
						// paged index.
						if( !bFoundMatch )
						{
							// No match, so use what was loaded from the database.
							iD808KeyEntryInfo keyInfo = new iD808KeyEntryInfo();
							keyInfo.UIKeyIndex = keyEntryPostion.KeyIndex;
							keyInfo.IsPaginating = true;
							keyInfo.KeyIndex = pagedKeyIndex;
							theScreenKeyList.Add( keyInfo );
						}
						// Paged keys are only globals...
						thePaginatingKeyIndex = thePaginatingKeyIndex + 1;
						break;
					}
				}
			}
		}

		// Updates the parameters of the iD808 screen such as the current page name, the current page number / sub-page number.
		private void UpdateScreenPageInfo()
		{
			using (var processSettings = new RequestSettings())
			{
				BusinessProcess.UserPolicies userPoliciesProc = processSettings.GetUserPoliciesDomain();

				Velrarix.CMS.BusinessModel.UserPolicies.KeyPage keyPolicy = userPoliciesProc.LoadKeyPage(PolicyID);
				foreach (Screen screen in _screenList)
				{
					screen.PageName = keyPolicy.PageName;
					screen.PageNumber = -1;
					screen.SubPageNumber = CurrentSubPageNumber;
					screen.UpdatePageTitle();
				}
			}
		}

		// Updates the iD808 screen controls to incorporate the paginating and fixed keys.
		private void UpdateScreenControls()
		{
			CreateScreens();
			UpdateScreenPageInfo();

			using (RequestSettings processSettings = new RequestSettings())
			{
				DirectoryKeySetup directoryKeySetupDomain = processSettings.GetDirectoryKeySetupDomain();

				// Build a list of keys for each screen that we can use to populate and configure the screen. We
				// have to make two seperate queries to the database for the paginating and fixed keys.
				List<KeyEntry> screenFixedKeys = new List<KeyEntry>();
				for( int loop = 0; loop < _screenList.Count; loop++ )
				{
					screenFixedKeys.AddRange( directoryKeySetupDomain.ListFixedKeyEntriesByRange( UserID, KeyLayoutID, _screenList[loop].LowestKeyIndex, _screenList[loop].HighestKeyIndex, false ) );
				}

				ReadOnlyCollection<KeyEntry> listFixedKeyEntries = directoryKeySetupDomain.ListRefForKeyEntries( screenFixedKeys.AsReadOnly() );
				ReadOnlyCollection<KeyEntry> currentPagePagedKeys = directoryKeySetupDomain.ListKeyEntriesByPage( null, PolicyID, null, -1 );
				currentPagePagedKeys = directoryKeySetupDomain.ListRefForKeyEntries( currentPagePagedKeys );
				ReadOnlyCollection<KeyEntry> refedListPagedKeyEntries = TurretLayoutHelper.GetPaginatingKeysFromUnfilteredKeyList( listFixedKeyEntries );
				
				// The count is kept in ViewState for GetMaxSubPage, which the paging controls call
				// through a delegate on later requests.
				PaginatingKeyCount = refedListPagedKeyEntries.Count;


				Int32 pagedKeyIndex = 0;

				foreach( Screen screen in _screenList )
				{
					List<iD808KeyEntryInfo> keyInfoList = new List<iD808KeyEntryInfo>();
					
					// Case0071388 - We need to fill fixed key bindings first to ensure we render the fixed
					// externally on the first page (and not have them hidden by a paginating key)!

					// Build a list for the fixed keys.
					BuildScreenFixedKeyList( directoryKeySetupDomain, screen, ref keyInfoList, listFixedKeyEntries );

					// Paginating keys are not shown on iE801 screens.
					if (screen.ScreenType != ScreenType.iE801)
					{
						BuildScreenPagedKeyList(screen, ref pagedKeyIndex, ref keyInfoList, refedListPagedKeyEntries, currentPagePagedKeys );
					}
					screen.UpdateKeyEntries( keyInfoList );
				}
			}

			if( IsAKeySelected )
			{
				// In move mode the highlighted key is the destination, not the key being moved.
				if( CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move )
				{
					SelectKeyEntryControl( MoveDestinationFixedKeyIndex );
				}
				else
				{
					SelectKeyEntryControl( CurrentFixedKeyIndex );
				}
				SelectPageTitleControls( false );
			}
			else
			{
				SelectPageTitleControls( IsAPageSelected );
			}
		}

		#region Event Handlers

		protected void PageNavigationControl_NavigationButtonClicked(object sender, EventArgs e)
		{
			// Changing the page in move mode clears only the destination. The key being moved
			// stays selected, so the move can continue on another sub page.
			if( CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move )
			{
				DeselectMoveDestination();
                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry, CurrentKeyIndex, IsCurrentKeySpeakerChannel, IsCurrentKeyPaginating, IsCurrentKeyOnBaseUnit);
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
			if( CurrentFixedKeyIndex != -1 )
			{
				UpdateKeyDataEntryControls();
			}
			if ( IsAPageSelected )
			{
				UpdatePageDataEntryControls();
			}
			UpdatePagingControls();
			KeyLayoutSelectorCtrl.PopulateKeyLayoutsList( true );
		}

		protected void PagingControls_GotoPage( object sender, Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs e )
		{
			// We got notification that we have requested a new sub page, acknowledge and update.
			CurrentSubPageNumber = e.SubPageNumber;
			if( CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move )
			{
				DeselectMoveDestination();
				KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry, CurrentKeyIndex, IsCurrentKeySpeakerChannel, IsCurrentKeyPaginating, IsCurrentKeyOnBaseUnit);
			}
			else
			{
				DeselectCurrentKey();
				UpdatePageDataEntryControls();
			}


		}

		// A key on the iD808 screen has been selected (iD808's and E816).
		private void ScreenKeyEntry_Click( Int16 theFixedKeyIndex , Int16 thePagedKeyIndex )
		{
			// Handle the click differently based on the current mode.
			if (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move)
			{
				MoveDestinationFixedKeyIndex = theFixedKeyIndex;
				MoveDestinationPagedKeyIndex = thePagedKeyIndex;
				LoadMoveDestinationKeyEntryObjects();
                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry, CurrentKeyIndex, IsCurrentKeySpeakerChannel, IsCurrentKeyPaginating, IsCurrentKeyOnBaseUnit);
			}
			else
			{
				// Default click behaviour.
				ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit );

				CurrentFixedKeyIndex = theFixedKeyIndex;
				CurrentPagedKeyIndex = thePagedKeyIndex;
				
				UpdateKeyDataEntryControls();
			}

		}

		protected void LayoutMutator_LayoutChanged( object sender, LayoutChangedEventArgs e )
		{
			if( LayoutMutator.IsNewLayoutValid( e.UnitNumber , e.UnitType ) == true )
			{
				LayoutMutator.ApplyNewLayout();

				// Reset some things in the UI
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

		protected void KeyLayoutSelectorCtrl_KeyLayoutChanged( object sender, KeyLayoutChangedEventArgs e )
		{
			// Load expansion units from the appropriate source.
			if( e.RecordId != null)
			{
				// Show that the selected key layout has been deleted if applicable
				if (!SqlHelper.DoesRecordExist(e.RecordType, e.RecordId.Value))
				{
					WebCommon.ShowAlertDialog(String.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(e.RecordType)), true);
					KeyLayoutSelectorCtrl.PopulateKeyLayoutsList(true);
				}
				else
				{
					switch (e.RecordType)
					{
						case CMSRecordType.UserTemplate:
						case CMSRecordType.User:
							UpdateExpansionUnitLayoutFromUserSeating( e.RecordId.Value );
							break;
						case CMSRecordType.KeyLayout:
							UpdateExpansionUnitLayoutFromSystemPreference();
							break;
						default:
							throw new BadLogicException( "Invalid RecordType specified in KeyLayoutChangedEventArgs when RecordId has value." );
					}
				}
			}
			else
			{
				UpdateExpansionUnitLayoutFromSystemPreference();
			}

			// Switch to edit mode if we were in move mode.
			if( CurrentMode != Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move )
			{
				DeselectCurrentKey();
				UpdatePageDataEntryControls();
			}
			else
			{
				DeselectMoveDestination();
                KeyEntryDEC.LoadDataControlsForKey(CurrentKeyEntry, CurrentKeyIndex, IsCurrentKeySpeakerChannel, IsCurrentKeyPaginating, IsCurrentKeyOnBaseUnit);
			}
		}

		protected void ApplyPageButton_Click(object sender, EventArgs e)
		{
			try
			{
				PageDEC.ApplyPageSettings();
			}
			catch( ConcurrencyException cEx )
			{
				WebCommon.ShowAlertDialog( cEx );
			}
			finally
			{
				UpdatePageDataEntryControls();
			}
		}

		protected void DeleteKeyButton_Click(object sender, EventArgs e)
		{
			if (IsAKeySelected && CurrentPagedKeyEntry != null)
			{
				// Insert audit log holding entry
				Int32 holdingAuditLogId = AuditLogHelper.AuditKeyPageAmendKeyLayout( AuditLog.iTurretDeletedKeyEntry ,
					null ,
					PolicyID ,
					CurrentKeyIndex ,
					CurrentPagedKeyEntry.EntryType ,
					WebCommon.GetAuditLogIPAddress() ,
					WebCommon.GetAuditLogAccount() ,
					AuditLog.iCMSManager );

				DeleteKeyEntry();
				
				// Complete the audit log entry
				AuditLogHelper.UpdateAuditLog( holdingAuditLogId , true , AuditLog.iCMSManager );
				DeselectCurrentKey();
				UpdatePageDataEntryControls();
			}
		}

		// Handles the physical deletion of the key entry with the backend
		private void DeleteKeyEntry()
		{
			using( var processSettings = new RequestSettings() )
			{
				DirectoryKeySetup keySetupProc = processSettings.GetDirectoryKeySetupDomain();

				keySetupProc.DeleteKeyEntry( CurrentPagedKeyEntryID );
			}
		}

		// Event handler for the clear float button
		protected void ClearFloatButton_Click(object sender, EventArgs e)
		{
			if( CurrentPagedKeyEntry != null && CurrentPagedKeyEntry.EntryType == KeyEntryType.FloatKey )
			{
				// Insert audit log holding entry
				Int32 holdingAuditLogId = AuditLogHelper.AuditKeyPageAmendKeyLayout( AuditLog.iTurretClearedFloatKeyEntry ,
					null ,
					PolicyID ,
					CurrentPagedKeyIndex ,
					KeyEntryType.FloatKey ,
					WebCommon.GetAuditLogIPAddress() ,
					WebCommon.GetAuditLogAccount() ,
					AuditLog.iCMSManager);

				using( var processSettings = new RequestSettings() )
				{
					DirectoryKeySetup keySetupProc = processSettings.GetDirectoryKeySetupDomain();

					keySetupProc.DeleteKeyEntry( CurrentPagedKeyEntryID );
					DeselectCurrentPagedKey();
				}
								
				// Complete the audit log entry
				AuditLogHelper.UpdateAuditLog( holdingAuditLogId , true , AuditLog.iCMSManager );
			}
		}

		// Event handler for the set float button
		protected void SetFloatButton_Click(object sender, EventArgs e)
		{
			if( CurrentPagedKeyEntry == null && CurrentFixedKeyEntry != null && CurrentFixedKeyEntry.EntryType == KeyEntryType.PaginatingKey )
			{
				Boolean bAuditSuccessful = false;

				try
				{
					using( var processSettings = new RequestSettings() )
					{
						DirectoryKeySetup keySetupProc = processSettings.GetDirectoryKeySetupDomain();
						keySetupProc.CreateKeyEntry_Normal( CurrentPagedKeyIndex,
							null,	// keyLinkID
							PolicyID,
							0,	// appearanceID
							TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType( UIKeyType.Float ),
							KeyLineMode.SingleLineMode,
							-1,
							false,	// allowed ? 
							0,	// keyNumber
							false,	// blank ?
							false,	// stutter ?
							KeyStyle.Default,	// style
							0,	// speaker page ? 
							null,	// tile position
							null,	// tile size
							0,	// Aria dial scroll speed
							null); // APM Off normal pageable key layout (APM button has no configurable colors)

						// Force edit mode.
						ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit );

						bAuditSuccessful = true;
					}
				}
				catch( VelrarixException sex )
				{
					WebCommon.ShowAlertDialog( sex.Message, true );
				}
				finally
				{
					// Insert audit log holding entry
					AuditLogHelper.AuditKeyPageAmendKeyLayout( AuditLog.iTurretSetAsFloatKeyEntry ,
						bAuditSuccessful ,
						PolicyID ,
						CurrentPagedKeyIndex ,
						KeyEntryType.FloatKey ,
						WebCommon.GetAuditLogIPAddress() ,
						WebCommon.GetAuditLogAccount() ,
						AuditLog.iCMSManager );
				}
			}
		}

		// Event handler for the apply button
		protected void ApplyKeyButton_Click(object sender, EventArgs e)
		{
			if( Page.IsValid )
			{
				Boolean bAuditSuccessful = false;

				try
				{
					if( CurrentKeyEntry == null )
					{
						throw new VelrarixException( Resources.Error.UnableToEditKeyEntry );
					}

					// If it's an edit intead of an insert
					if( KeyEntryDEC.CurrentKeyType == TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType( CurrentKeyEntry.EntryType , TurretLayoutType.KeyLayout ) )
					{
						// Edit a key position

					    KeyEntryDEC.UpdateKeyEntry(CurrentKeyEntry, CurrentKeyEntryId, CurrentKeyEntryRowVersion, CurrentKeyPositionId,
					        CurrentKeyPositionRowVersion, CurrentPrimaryLinkEntryRowVersion, CurrentSecondaryLinkEntryRowVersion,
					        CurrentPagedKeyIndex, null, PolicyID, -1, CurrentKeyEntry.PagedKeyIdentity, IsCurrentKeyOnBaseUnit, null, null);
					}
					else
					{
						// The key entry type has changed, delete the key entry and recreate them.
						DeleteKeyEntry();
						CreateKeyEntry( false , null , null  );
					}

					// Validators may fail inside the data entry control during the update or
					// create. In that case the form is not reloaded and the change is audited as
					// unsuccessful.
					if( Page.IsValid )
					{
						// Force edit mode.
						UpdateKeyDataEntryControls();

						bAuditSuccessful = true;
					}
				}
				catch( ConcurrencyException cEx )
				{
					WebCommon.ShowAlertDialog( cEx );
					// Even though the key was not fully updated we need to reload it to 
					// display the changes that have been made by other users.
					UpdateKeyDataEntryControls();
				}
				catch( RowDoesNotExistException rdeEx )
				{
					WebCommon.ShowAlertDialog( rdeEx.Message , true );
					UpdateKeyDataEntryControls();
				}
				catch( VelrarixException sex )
				{
					WebCommon.ShowAlertDialog( sex.Message , true );
					UpdateKeyDataEntryControls();
				}
				finally
				{
					// Insert audit log holding entry
					AuditLogHelper.AuditKeyPageAmendKeyLayout( AuditLog.iTurretAmendedKeyEntry ,
						bAuditSuccessful ,
						PolicyID ,
						CurrentKeyIndex ,
						KeyEntryDEC.EntryType ,
						WebCommon.GetAuditLogIPAddress() ,
						WebCommon.GetAuditLogAccount() ,
						AuditLog.iCMSManager );
				}
			}
		}

		// Event handler for the OK button
		protected void OKButton_Click(object sender, EventArgs e)
		{
			if (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move)
			{
				OKButton_Click_MoveKeyEntry();
			}
			else
			{
				OKButton_Click_CreateKeyEntry();
			}
		}

		// Alternate event handler for the OK button when the mode is create key entry
		private void OKButton_Click_CreateKeyEntry()
		{
			Boolean bInsertKey = (CurrentMode == Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert);

			if( Page.IsValid )
			{
				Boolean bAuditSuccessful = false;

				try
				{
					CreateKeyEntry( bInsertKey , null , null );

					if( Page.IsValid == true )
					{
						ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit );
						UpdateKeyDataEntryControls();

						bAuditSuccessful = true;
					}
				}
				catch( RowDoesNotExistException rdeEx )
				{
					WebCommon.ShowAlertDialog( rdeEx.Message , true );
				}
				catch( NoFreePositionForInsertException fpieEx )
				{
					WebCommon.ShowAlertDialog( fpieEx.Message , true );
					DeselectCurrentKey();
					UpdatePageDataEntryControls();
				}
				catch( VelrarixException sex )
				{
					WebCommon.ShowAlertDialog( sex.Message , true );
					UpdateKeyDataEntryControls();
				}
				finally
				{
					// Insert audit log holding entry
					AuditLogHelper.AuditKeyPageAmendKeyLayout( bInsertKey ? AuditLog.iTurretInsertedKeyEntry : AuditLog.iTurretCreatedKeyEntry ,
						bAuditSuccessful ,
						PolicyID ,
						CurrentKeyIndex ,
						KeyEntryDEC.EntryType ,
						WebCommon.GetAuditLogIPAddress() ,
						WebCommon.GetAuditLogAccount() ,
						AuditLog.iCMSManager );
				}
			}
		}

		// Alternate event handler for the OK button when the mode is move entry
		private void OKButton_Click_MoveKeyEntry()
		{
			using( var processSettings = new RequestSettings() )
			{
               
                DirectoryKeySetup keySetupProc = processSettings.GetDirectoryKeySetupDomain();

				Boolean bAuditSuccessful = false;

				// The destination is read once, before the move. The audit entry then records the
				// index that was actually requested, even if a catch block later clears the
				// selection.
				Int16 moveDestinationPagedKeyIndex = (Int16)MoveDestinationPagedKeyIndex;

				try
				{
					KeyPosition keyPositionForMove = CurrentKeyEntry?.GetKeyPositionForPageOrFirst(-1);
					keySetupProc.MoveKey( CurrentPagedKeyEntryID,
						CurrentKeyEntryRowVersion,
						keyPositionForMove?.Id ?? -1,
						keyPositionForMove?.RowVersion,
						moveDestinationPagedKeyIndex,
						-1,
						GetMoveDestinationKeyId(),
						MoveDestinationKeyEntryRowVersion,
						MoveDestinationKeyPositionRowVersion );

					// Switch to edit mode and display the move destination key.
					ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Edit );
					// After a successful move, the moved key is selected at its destination
					// position.
					CurrentFixedKeyIndex = MoveDestinationFixedKeyIndex;
					CurrentPagedKeyIndex = MoveDestinationPagedKeyIndex;
					UpdateKeyDataEntryControls();

					bAuditSuccessful = true;
				}
				catch( RowDoesNotExistException rdeEx )
				{
					WebCommon.ShowAlertDialog( rdeEx.Message , true );
					DeselectCurrentKey();
					UpdatePageDataEntryControls();
				}
				catch( ConcurrencyException cEx )
				{
					WebCommon.ShowAlertDialog( cEx );
					DeselectCurrentKey();
					UpdatePageDataEntryControls();
				}
				catch( VelrarixException sex )
				{
					// On a general failure the move selection is kept, so the user can pick
					// another destination. Only a missing row or a concurrency conflict drops the
					// selection.
					WebCommon.ShowAlertDialog( sex.Message , true );
					UpdatePageDataEntryControls();
				}
				finally
				{
					// Insert audit log holding entry
					AuditLogHelper.AuditKeyPageAmendKeyLayout( AuditLog.iTurretMovedKeyEntry ,
						bAuditSuccessful ,
						PolicyID ,
						moveDestinationPagedKeyIndex ,
						KeyEntryDEC.EntryType ,
						WebCommon.GetAuditLogIPAddress() ,
						WebCommon.GetAuditLogAccount() , 
						AuditLog.iCMSManager );
				}
			}
		}

		// Creates a key entry of the type specified by the current UI state
		private void CreateKeyEntry( Boolean bInsertKey , KeyTilePosition? tilePosition , KeyTileSize? tileSize )
		{
			Int16 pagedKeyIndex = CurrentPagedKeyIndex;
			if( bInsertKey )
			{
				using( var processSettings = new RequestSettings() )
				{
					DirectoryKeySetup directoryKeySetupDomain = processSettings.GetDirectoryKeySetupDomain();
					// In insert mode the existing paged keys are re-indexed before the create, so
					// the new entry can take the selected paged index.
					directoryKeySetupDomain.ReIndexKeysForInsert( pagedKeyIndex , null , PolicyID , -1 , TurretLayoutType.KeyLayout );
				}
			}

			KeyEntryDEC.CreateKeyEntry( pagedKeyIndex , null , PolicyID , -1 , 0 , IsCurrentKeyOnBaseUnit , tilePosition , tileSize );
		}

		// Event handler for the cancel button.
		protected void CancelButton_Click(object sender, EventArgs e)
		{
			DeselectCurrentKey();
			UpdatePageDataEntryControls();
		}

		// Event handler for the insert key button.
		protected void InsertKeyButton_Click(object sender, EventArgs e)
		{
			// Force insert mode.
			ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Insert );
			KeyEntryTab.Selected = true;
			KeyEntryPV.Selected = true;
			// The row versions are cleared because the inserted entry is new and must not be
			// checked against the selected key's versions.
			CurrentKeyEntryRowVersion = String.Empty;
			CurrentPrimaryLinkEntryRowVersion = String.Empty;
			CurrentSecondaryLinkEntryRowVersion = String.Empty;

			if (!IsCurrentPagedKeyFloat)
			{
				// Reload the controls to clear out any existing settings.
				KeyEntryDEC.LoadDataControlsForKey(null , CurrentKeyIndex , IsCurrentKeySpeakerChannel , IsCurrentKeyPaginating , IsCurrentKeyOnBaseUnit);
			}
		}

		// Event handler for the move key button.
		protected void MoveKeyButton_Click(object sender, EventArgs e)
		{
			// Force move mode.
			ChangeMode( Velrarix.CMS.Web.Controls.ContentControl.ContentState.Move );

			// The previous destination is cleared, so the OK button stays disabled until a new
			// destination is clicked.
			MoveDestinationFixedKeyIndex = -1;
			MoveDestinationPagedKeyIndex = -1;
			MoveDestinationPagedKeyEntryID = -1;
			MoveDestinationKeyEntryRowVersion = String.Empty;

			UpdateKeyDataEntryControls();
		}

		#endregion
	}
}
