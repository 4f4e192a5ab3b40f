/*
 * Edits one turret key or tile entry. It fills the type, style, line mode and tile size lists,
 * hosts a type-specific KeySettings sub-control inside keyTypeSettingsPanel, and passes create and
 * update calls either to that sub-control or straight to the directory key setup domain. The host
 * supplies its context through the delegate properties: user id, page ids, content mode, paging
 * state and key indexes. Several of these delegates are called without null checks, so they must
 * be set before LoadDataControlsForKey and Page_PreRender run. The sub-control's virtual path is
 * kept in ViewState, and Page_Load uses it to rebuild the sub-control on postback before event
 * handlers need it. Page_PreRender then decides which controls are enabled and visible, and
 * registers the Ajax settings and client scripts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using User = Velrarix.CMS.BusinessModel.User;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	using Velrarix.CMS.Common.SoftClient;

	public partial class KeyDataEntry : UserControl
	{
		#region ScriptKeys
		/// <summary>
		/// Prefix passed to the client function UpdateStyleDropListInputFromSelection, which
		/// Page_Load wires to ddlStyle on every request.
		/// </summary>
		private const String KeyEntryStyle_CssClassPrefix                       = "iD808_KE_Style";

		/// <summary>
		/// Keys naming each client script registration made in Page_PreRender and
		/// LoadDataControlsForKey.
		/// </summary>
		private const String KeyEntryType_ScriptBlockKey                        = "KeyEntryType";
		private const String UpdateKeyGeneralSettingsVisibility_StartupScriptKey = "UpdateKeyGeneralSettingsVisibility";
		private const String SetStyleDropListInputStyle_StartupScriptKey        = "SetKeyStyleDropListInputStyle";
		private const String StyleDropList_ScriptIncludeKey                     = "StyleDropList";
		private const String TileDataEntry_ScriptBlockKey                       = "TileDataEntry";
		private const String ReadOnlyVisibility_StartupScriptKey                = "ReadOnlyVisibility";

		#endregion ScriptKeys
		#region Delegates

		/// <summary>
		/// ApplyKeyDefaults and ApplyKeyStyle below match these signatures and are handed to the
		/// sub-control in LoadKeySettingsUserControl.
		/// </summary>
		public delegate void ApplyKeyDefaultsDelegate( KeyEntryType theEntryType );
		public delegate void ApplyKeyStyleDelegate( KeyStyle style, KeyLineMode lineMode );

		#endregion Delegates
		#region Constants
		/// <summary>
		/// ViewState keys for the page number and policy key id, both recorded when an existing
		/// entry is loaded in LoadDataControlsForKey.
		/// </summary>
		private const String KeyEntryPageNumber_ViewStateKey   = "KeyEntryPageNumber";
		private const String KeyEntryPolicyKeyId_ViewStateKey  = "KeyEntryPolicyKeyId";

		public const Int32 kMinNumberOfKeyPositions           = 1;

		#endregion Constants
		#region Member Variables
		/// <summary>
		/// KeyLayout is the default; TileLayout turns on the tile size row, the tile script and the
		/// tile-specific enabling rules in Page_PreRender.
		/// </summary>
		private TurretLayoutType layoutType = TurretLayoutType.KeyLayout;

		/// <summary>
		/// Host-supplied callbacks are set through the matching *Method properties; fields are not
		/// kept in ViewState, so the host must set them again on each request.
		/// </summary>
		private GetIntegerDelegate GetUserID;

		private GetIntegerDelegate GetKeyPageID;
		private GetIntegerDelegate GetKeyEntryID;
		private GetIntegerDelegate GetKeyPositionID;

		/// <summary>
		/// Page_PreRender treats both a null delegate and a delegate returning null as meaning no
		/// policy key.
		/// </summary>
		private GetNullableIntegerDelegate GetKeyEntryPolicyKeyId;

		private GetIntegerDelegate GetCurrentSpeakerPage;
		private WebCommon.GetContentStateDelegate GetCurrentMode;
		
		protected GetIntegerDelegate GetCurrentFixedKeyIndex;
		protected GetIntegerDelegate GetCurrentPagedKeyIndex;
		protected GetNullableIntegerDelegate GetCurrentARIAClickKeyPosition;

		private GetNullableIntegerDelegate GetCurrentKeyPageId;

		private GetIntegerArrayDelegate GetAliasedPageNumbers;

		private GetBooleanDelegate GetIsCurrentKeyPaginating;
		private GetShortDelegate GetCurrentPageNumber;
		
		protected GetBooleanDelegate GetAllowAlertOverrides;

		/// <summary>
		/// The type-specific sub-control for the current request, or null when the selected type
		/// has no settings control (for example Unassigned). It is rebuilt in Page_Load from the
		/// path in ViewState and is never stored itself.
		/// </summary>
		private KeySettings _keySettingsCtrl;
		/// <summary>
		/// Set by ddlType_SelectedIndexChanged, and by the sub-control through the lambda wired in
		/// LoadKeySettingsUserControl.
		/// </summary>
		private bool _bProcessingKeySettingsAjaxRequest = false;

		#endregion
		#region Properties
		private const String CurrentKeySettingsControl_ViewStateKey = "CurrentKeySettingsControl";
		/// <summary>
		/// Virtual path of the loaded sub-control, or an empty string when none is loaded.
		/// Page_Load reads it on postback to load the same control again.
		/// </summary>
		private String CurrentKeySettingsControl
		{
			get
			{
				if (ViewState[CurrentKeySettingsControl_ViewStateKey] != null)
				{
					return (String)ViewState[CurrentKeySettingsControl_ViewStateKey];
				}
				else
					return String.Empty;
			}
			set
			{
				ViewState[CurrentKeySettingsControl_ViewStateKey] = value;
			}
		}
		private const String CurrentKeyType_ViewStateKey = "CurrentKeyType";
		/// <summary>
		/// The enum is stored boxed and read back through Convert.ToInt32; it reads as Unassigned
		/// when nothing has been stored yet.
		/// </summary>
		public UIKeyType CurrentKeyType
		{
			get
			{
				return ViewState[CurrentKeyType_ViewStateKey] != null
					? (UIKeyType)Convert.ToInt32( ViewState[CurrentKeyType_ViewStateKey] )
					: UIKeyType.Unassigned;
			}
			set
			{
				ViewState[CurrentKeyType_ViewStateKey] = value;
			}
		}
		/// <summary>
		/// Comes from the sub-control, so it reads Unassigned whenever no sub-control is loaded.
		/// </summary>
		public KeyEntryType EntryType
		{
			get
			{
				return _keySettingsCtrl != null ? _keySettingsCtrl.EntryType : KeyEntryType.Unassigned;
			}
		}
		/// <summary>
		/// Public read only; the sub-control can still set it through the
		/// SetProcessingKeySettingsAjaxRequestMethod lambda.
		/// </summary>
		public bool ProcessingKeySettingsAjaxRequest
		{
			get { return _bProcessingKeySettingsAjaxRequest; }
			private set { _bProcessingKeySettingsAjaxRequest = value; }
		}
		/// <summary>
		/// Hosts can only assign these; the getters are private or protected, so only this control
		/// reads them back.
		/// </summary>
		public TurretLayoutType LayoutType { private get { return layoutType; } set { layoutType = value; } }
		public GetIntegerDelegate GetUserIDMethod { private get { return GetUserID; } set { GetUserID = value; } }
		public GetIntegerDelegate GetKeyPageIDMethod { private get { return GetKeyPageID; } set { GetKeyPageID = value; } }
		public GetIntegerDelegate GetKeyEntryIDMethod { protected get { return GetKeyEntryID; } set { GetKeyEntryID = value; } }
		public GetIntegerDelegate GetKeyPositionIDMethod { protected get { return GetKeyPositionID; } set { GetKeyPositionID = value; } }
		public GetNullableIntegerDelegate GetKeyEntryPolicyKeyIdMethod { protected get { return GetKeyEntryPolicyKeyId; } set { GetKeyEntryPolicyKeyId = value; } }
		public WebCommon.GetContentStateDelegate GetCurrentModeMethod { set { GetCurrentMode = value; } }
		public GetIntegerDelegate GetCurrentSpeakerPageMethod { private get { return GetCurrentSpeakerPage; } set { GetCurrentSpeakerPage = value; } }
		public GetBooleanDelegate GetAllowAlertOverridesMethod { private get { return GetAllowAlertOverrides; } set{ GetAllowAlertOverrides = value; } }

		public GetIntegerDelegate GetCurrentFixedKeyIndexMethod { private get { return GetCurrentFixedKeyIndex; } set{ GetCurrentFixedKeyIndex = value; } }
		public GetIntegerDelegate GetCurrentPagedKeyIndexMethod { private get { return GetCurrentPagedKeyIndex; } set{ GetCurrentPagedKeyIndex = value; } }
		public GetNullableIntegerDelegate GetCurrentARIAClickKeyPositionMethod { private get { return GetCurrentARIAClickKeyPosition; } set{ GetCurrentARIAClickKeyPosition = value; } }

		public GetNullableIntegerDelegate GetCurrentKeyPageIdMethod { private get { return GetCurrentKeyPageId; } set { GetCurrentKeyPageId = value; } }

		public GetIntegerArrayDelegate GetAliasedPageNumbersMethod { private get { return GetAliasedPageNumbers; } set { GetAliasedPageNumbers = value; } }

		public GetBooleanDelegate GetIsCurrentKeyPaginatingMethod { private get { return GetIsCurrentKeyPaginating; } set { GetIsCurrentKeyPaginating = value; } }
		public GetShortDelegate GetCurrentPageNumberMethod { private get { return GetCurrentPageNumber; } set { GetCurrentPageNumber = value; } }


		/// <summary>
		/// Backed directly by the checkbox, so it follows posted form state.
		/// </summary>
		public bool ReadOnly
		{
			get { return chkReadOnly.Checked; }
			set { chkReadOnly.Checked = value; }
		}

		// Always false for now
		public bool PresenceMode
		{
			get { return false; }
			set { /* Always false for now */ ; }
		}

		/// <summary>
		/// Reads the selected item as an int and casts it; writes through EnumHelper's string form
		/// of the enum.
		/// </summary>
		public KeyStyle Style
		{
			get
			{
				return ( KeyStyle )ddlStyle.SelectedValueAsInt32;
			}
			set
			{
				ddlStyle.SelectedValue = EnumHelper.ConvertToString(value);
			}
		}

		public KeyLineMode LineMode
		{
			get
			{
				return (KeyLineMode)ddlLineMode.SelectedValueAsInt32;
			}
			set
			{
				ddlLineMode.SelectedValue = EnumHelper.ConvertToString(value);
			}
		}
		
		/// <summary>
		/// Handset tiles get only the Large size and keep ddlType enabled when adding in tile
		/// layout.
		/// </summary>
		public bool IsHandsetTile { get { return ((CurrentKeyType == UIKeyType.Handset1) || (CurrentKeyType == UIKeyType.Handset2));}}

		/// <summary>
		/// Item values are the enum's integer as a string, matching AddItemToTileSizeList.
		/// </summary>
		public TileSize KeyTileSize
		{
			set
			{
				cbTileSize.SelectedValue = ((Int32)value).ToString();
			}

			get { return ((TileSize)Convert.ToInt32(cbTileSize.SelectedValue)); }
		}

		/// <summary>
		/// Reads -1 until an existing entry has been loaded.
		/// </summary>
		public Int16 KeyEntryPageNumber 
		{
			get { return ViewState[KeyEntryPageNumber_ViewStateKey] != null ? Convert.ToInt16(ViewState[KeyEntryPageNumber_ViewStateKey]) : ( Int16 )(-1); }
			private set { ViewState[KeyEntryPageNumber_ViewStateKey] = value; }
		}

		/// <summary>
		/// Null until an existing entry with a policy key id is loaded; Page_PreRender passes
		/// whether it has a value to the KeyEntryType script.
		/// </summary>
		public Int32? KeyEntryPolicyKeyId
		{
			get { return ViewState[KeyEntryPolicyKeyId_ViewStateKey] != null ? Convert.ToInt32(ViewState[KeyEntryPolicyKeyId_ViewStateKey]) : ( Int32? )null; }
			private set { ViewState[KeyEntryPolicyKeyId_ViewStateKey] = value; }
		}


        #endregion


		#region EventHandlers
		/// <summary>
		/// On postback the sub-control is loaded again from the saved path before any event handler
		/// runs, so create and update calls and the type-change handler find _keySettingsCtrl with
		/// its posted state.
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			if (IsPostBack)
			{
				if(CurrentKeySettingsControl != String.Empty)
				{
					// Uses the value ddlType posted; if the type changed,
					// ddlType_SelectedIndexChanged then replaces this control.
					_keySettingsCtrl = LoadKeySettingsUserControl(CurrentKeySettingsControl, (UIKeyType)ddlType.SelectedValueAsInt32);
				}
			}

			// Set on every request because the property is not persisted here.
			ddlStyle.OnClientSelectedIndexChanged = "UpdateStyleDropListInputFromSelection(this, '" + KeyEntryStyle_CssClassPrefix + "')";
		} 

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Everything is enabled first so the later restrictions in this method can only narrow
			// it; the order of these steps matters.
			EnableControls(Controls, true);

			// Changing ddlType refreshes the style, line mode and tile size lists, the settings
			// panel and the status panel through Ajax.
			WebCommon.AddAjaxSetting(ddlType, ddlStyle, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlType, ddlLineMode, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlType, cbTileSize, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlType, keyTypeSettingsPanel, LoadingPanelType.Cloak);
			WebCommon.AddAjaxSetting(ddlType, statusPanel, LoadingPanelType.StatusPanel);

			//Scripts
			WebCommon.RegisterClientScriptInclude(StyleDropList_ScriptIncludeKey, "~/Scripts/StyleDropList.js");
			// The arguments are positional, so adding or reordering one changes which formatted
			// slot of the script receives each value.
			WebCommon.RegisterClientScriptBlockFormat(KeyEntryType_ScriptBlockKey, "~/Scripts/KeyEntryType.js",
														new Object[] {	
																		ddlType.NoSelectionItemValue,
																		(int)UIKeyType.Hidden,
																		(int)UIKeyType.Function,
																		(int)UIKeyType.SoftFunction,
																		(int)UIKeyType.Shortcut,
																		trStyle.ClientID,
																		trLineMode.ClientID,
																		ddlStyle.ClientID,
																		ddlLineMode.ClientID,
																		Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(GetCurrentPageNumber()).ToString().ToLower(),
																		KeyEntryPolicyKeyId.HasValue.ToString().ToLower()
																	  }
			);

			// Each style item gets the CSS class of its own KeyStyle, so the list shows every
			// style as it will look.
			foreach (System.Web.UI.WebControls.ListItem styleItem in ddlStyle.Items)
			{
				styleItem.Attributes.Add("class", CssStyleAttribute.GetString((KeyStyle)Convert.ToInt32(styleItem.Value)));
			}

			// Only when a style is selected is the visible input styled to match it.
			if (ddlStyle.SelectedValue != "")
			{
				WebCommon.RegisterClientStartupScript(SetStyleDropListInputStyle_StartupScriptKey,
													String.Format("SetStyleDropListInputStyle(document.getElementById('{0}'), '{1}');",
																	ddlStyle.ClientID,
																	CssStyleAttribute.GetString(Style)
																 )
				);
			}

			// The read-only row is shown only outside Add mode, for a key that is not paginating
			// and not Hidden; for example, editing a fixed SpeedDial key shows it.
			WebCommon.RegisterClientStartupScript(ReadOnlyVisibility_StartupScriptKey,
				String.Format("ShowElement(document.getElementById('{0}'), {1});", trReadOnly.ClientID, (GetCurrentMode() != ContentControl.ContentState.Add && !GetIsCurrentKeyPaginating() && CurrentKeyType != UIKeyType.Hidden).ToString().ToLower()));

			// The tile size row appears only in tile layout once a type has been chosen.
			trTileSize.Visible = (LayoutType == TurretLayoutType.TileLayout) && (CurrentKeyType != UIKeyType.Unassigned);
			// Speaker channel and handset tiles have one size each (see PopulateTileSizeList), so
			// the combo is locked for them.
			cbTileSize.Enabled = (CurrentKeyType != UIKeyType.SpeakerChannel) && !IsHandsetTile;
			// When adding in tile layout the size is also locked.
			cbTileSize.Enabled = cbTileSize.Enabled && ((GetCurrentMode() != ContentControl.ContentState.Add) || (LayoutType != TurretLayoutType.TileLayout));
			// In tile layout Add mode the type is fixed to the preselected one, except for handset
			// tiles.
			ddlType.Enabled = (GetCurrentMode() != ContentControl.ContentState.Add) || (LayoutType != TurretLayoutType.TileLayout) || IsHandsetTile;

			//Scripts.
			if (LayoutType == TurretLayoutType.TileLayout)
			{
				WebCommon.RegisterClientScriptInclude(TileDataEntry_ScriptBlockKey, "~/Scripts/TileDataEntry.js");
			}

			// Everything is disabled for Move or Copy. It is also disabled when a user delegate
			// exists and one of three holds: a paginating key has a key page id or a policy key
			// id, a key layout with a key page delegate shows a non-paginating key, or the page
			// number is virtual. For example, Edit mode in key layout with both user and key page
			// delegates and a fixed key disables all.
			if (GetCurrentMode() == ContentControl.ContentState.Move
				|| GetCurrentMode() == ContentControl.ContentState.Copy
				|| ((GetUserID != null) && (((((GetCurrentKeyPageId != null)  && (GetCurrentKeyPageId() != null)) || ((GetKeyEntryPolicyKeyId != null) && (GetKeyEntryPolicyKeyId() != null))) && GetIsCurrentKeyPaginating())
				|| ((LayoutType == TurretLayoutType.KeyLayout) && (GetKeyPageID != null) && (!GetIsCurrentKeyPaginating())) 
				|| Velrarix.CMS.BusinessModel.Page.IsVirtualPageNumber(GetCurrentPageNumber()))))
			{
				// Walks every nested control, including the sub-control in keyTypeSettingsPanel.
				EnableControls(Controls, false);

				// Allow Tile size editting of known fixed tiles
				if ((LayoutType == TurretLayoutType.TileLayout)
					&& (GetCurrentMode() == ContentControl.ContentState.Edit)
					&& (GetCurrentPageNumber() < 1001))
				{
					// This must follow the EnableControls(false) call, which would otherwise leave
					// the combo disabled.
					cbTileSize.Enabled = true;
				}
			}
			// The id is derived from the entry type and fixed key index; its row shows only for
			// speaker channels.
			txtAudioDeviceID.Text = ScreenKey.GetAudioDeviceId(EntryType, GetCurrentFixedKeyIndex());
			trAudioDeviceID.Visible = EntryType == KeyEntryType.SpeakerChannel;

			// The indexing table is a diagnostic view, shown only when debugging access is on.
			if (DebuggingAccessControl.DebuggingAccessLevel != DebuggingAccess.Off)
			{
				indexingTable.Visible = true;

				txtFixedKeyIndex.Text = GetCurrentFixedKeyIndex().ToString();
				// A negative paged index is shown as blank.
				txtPagedKeyIndex.Text = GetCurrentPagedKeyIndex() < 0 ? "" : GetCurrentPagedKeyIndex().ToString();
				txtARIAClickKeyPosition.Text = GetCurrentARIAClickKeyPosition().ToString();

				// In tile layout only one index applies: the paged index when paginating,
				// otherwise the fixed index.
				if (LayoutType == TurretLayoutType.TileLayout)
				{
					if (GetIsCurrentKeyPaginating())
					{
						txtFixedKeyIndex.Text = "";
					}
					else
					{
						txtPagedKeyIndex.Text = "";
					}
				}
			}
			else
			{
				indexingTable.Visible = false;
			}

			// Runs last so the aliased page numbers reflect the final state for this request.
			SetKeyEntryMiscDetails();
        }

		/// <summary>
		/// LoadKeySettingsControl runs first because it sets CurrentKeyType, which
		/// PopulateTileSizeList reads, and _keySettingsCtrl, which ApplyKeyDefaults uses.
		/// </summary>
		protected void ddlType_SelectedIndexChanged( object sender, EventArgs e )
		{
			UIKeyType uiKeyType = (UIKeyType)ddlType.SelectedValueAsInt32;
			LoadKeySettingsControl(uiKeyType, null);

			ProcessingKeySettingsAjaxRequest = true;

			if (!ddlType.IsNoSelectionItemSelected)
			{
				try 
				{
					if (LayoutType == TurretLayoutType.TileLayout)
					{
						// Passing the current size keeps a Small, Wide or Tall choice across a
						// type change; for example Wide stays Wide when switching from SpeedDial
						// to Function, while switching to a handset forces Large.
						PopulateTileSizeList(KeyTileSize);
					}

					KeyEntryType entryType = TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(uiKeyType);
					ApplyKeyDefaults(entryType);
				}
				// Ignore all key type specific exceptions, as all values are reversed mapped,
				// therefore they should all have a symetrical value in KeyEntryType.
				// If not then MaintainingValidLookupTable should have failed before we even
				// got here.
				catch(InvalidUIKeyTypeException) {}
			}
		}
		#endregion EventHandlers


        #region Methods
		/// <summary>
		/// Clearing the saved path stops Page_Load from loading the control again on the next
		/// postback.
		/// </summary>
		private void ClearKeyTypeSettingsPanel()
		{
			keyTypeSettingsPanel.Controls.Remove(_keySettingsCtrl);
			_keySettingsCtrl = null;

			CurrentKeySettingsControl = String.Empty;
		}

		/// <summary>
		/// Loads the ascx. If no control with its ID is in the panel yet, it wires the host
		/// callbacks, adds it and records its path; otherwise the freshly loaded instance is
		/// dropped and the one already in the panel is returned.
		/// </summary>
		private KeySettings LoadKeySettingsUserControl(String controlPath, UIKeyType theKeyType)
		{
			// Create the instance from the virtual path
			KeySettings currentControl = ( KeySettings )LoadControl(controlPath);

			// Check if it's already being handled (established by its id)
			// if it's not then connect it up...
			if (keyTypeSettingsPanel.FindControl(currentControl.ID) == null)
			{
				// First clear the panel...because we are replacing it...
				keyTypeSettingsPanel.Controls.Remove(_keySettingsCtrl);

				// The sub-control gets the same host callbacks, so it reads the same user, page
				// and index context as this control.
				currentControl.KeyType = theKeyType;
				currentControl.GetUserIDMethod = GetUserIDMethod;
				// A lambda, so the sub-control sees LayoutType as it is when called, not as it was
				// when wired.
				currentControl.GetLayoutTypeMethod = () => LayoutType;
				currentControl.GetKeyPageIDMethod = GetKeyPageIDMethod;
				currentControl.GetKeyEntryIDMethod = GetKeyEntryIDMethod;
				currentControl.GetKeyPositionIDMethod = GetKeyPositionIDMethod;
				currentControl.GetCurrentSpeakerPageMethod = GetCurrentSpeakerPageMethod;
				currentControl.GetAllowAlertOverridesMethod = GetAllowAlertOverridesMethod;
				currentControl.GetCurrentFixedKeyIndexMethod = GetCurrentFixedKeyIndexMethod;
				// Lets the sub-control raise this control's ProcessingKeySettingsAjaxRequest flag
				// during its own Ajax requests.
				currentControl.SetProcessingKeySettingsAjaxRequestMethod = (bool value) => ProcessingKeySettingsAjaxRequest = value;
				currentControl.GetAjaxTargetsDelegateMethod = GetKeyEntryDefaultsAjaxTargets;
				currentControl.ApplyKeyDefaultsDelegateMethod = ApplyKeyDefaults;
				currentControl.ApplyKeyStyleDelegateMethod = ApplyKeyStyle;

				// Add it to the panel and give it back...
				keyTypeSettingsPanel.Controls.Add(currentControl);

				// Recorded so Page_Load can load the same control on the next postback.
				CurrentKeySettingsControl = controlPath;

				return currentControl;
			}
			else
			{
				// The existing instance keeps the wiring and state it got when first added.
				return keyTypeSettingsPanel.FindControl(currentControl.ID) as KeySettings;
			}
		}

		/// <summary>
		/// Both warning rows start hidden. For a known user, the fixed-key row shows when a
		/// non-paginating key is edited without FixedKeyEditing, and the user-page row shows when a
		/// paginating key without a current key page id is edited without UserPageEditing.
		/// </summary>
		private void ConfigureUserPrivilegeRestrictedTextBoxes(Boolean isPaginating)
		{
			trFixedKeyEditingPrivilege.Visible = false;
			trUserPageEditingPrivilege.Visible = false;

			if (GetUserID != null)
			{
				// The request settings scope is disposed when both loads are done.
				using (RequestSettings requestSettings = new RequestSettings())
				{
					// Load the User policy object (assign the privilege policies object)
					User user = requestSettings.GetUserDomain().LoadUser(GetUserID());
					Privileges privileges = requestSettings.GetUserPoliciesDomain().LoadPrivileges(user.PrivilegesId);

					if ((!isPaginating) && (!privileges.FixedKeyEditing))
					{
						trFixedKeyEditingPrivilege.Visible = true;
					}
					else if ((isPaginating) && (!privileges.UserPageEditing))
					{
						if (!GetCurrentKeyPageId().HasValue)
						{
							trUserPageEditingPrivilege.Visible = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds ddlType from every UIKeyType value. Each check can only clear toShow, so a type
		/// is listed only if it passes all of them. For example, with isSpeakerChannel false and
		/// isPaginating true, Unassigned, Paginating, Float, SpeakerChannel, both handsets and
		/// Hidden are all left out.
		/// </summary>
		private void PopulateKeyEntryTypesDropList( Boolean isSpeakerChannel, Boolean isPaginating, Int16 theKeyIndex, Boolean isLocatedOnBaseUnit, UIKeyType? thePreselectedType)
		{
			ddlType.Items.Clear();

			foreach (UIKeyType theType in Enum.GetValues(typeof(UIKeyType)))
			{
				Boolean toShow = true;

				// Unassigned, Paginating and Float are never listed.
				if (theType == UIKeyType.Unassigned)
				{
					toShow = false;
				}

				if (theType == UIKeyType.Paginating)
				{
					toShow = false;
				}

				if (theType == UIKeyType.Float)
				{
					toShow = false;
				}

				if (isPaginating && (theType == UIKeyType.SpeakerChannel))
				{
					toShow = false;
				}
						
				if (!isSpeakerChannel && (theType == UIKeyType.SpeakerChannel))
				{
					toShow = false;
				}

				// In a speaker channel slot whose index passes IsSpeakerChannel_iE801,
				// SpeakerChannel is the only type offered.
				if (isSpeakerChannel && (theType != UIKeyType.SpeakerChannel) && KeyEntry.IsSpeakerChannel_iE801(theKeyIndex))
				{
					toShow = false;
				}

				if (theType == UIKeyType.Handset1 || theType == UIKeyType.Handset2)
				{
					if (isPaginating)
					{
						toShow = false;
					}
				}

				// Together with the check above, handsets are offered only for non-paginating keys
				// located on the base unit.
				if (theType == UIKeyType.Handset1 || theType == UIKeyType.Handset2)
				{
					if (!isPaginating && !isLocatedOnBaseUnit)
					{
						toShow = false;
					}
				}

                // A preselected Handset1 narrows the list to the two handset types.
                if (thePreselectedType.HasValue && thePreselectedType.Value == UIKeyType.Handset1 && theType != UIKeyType.Handset1 && theType != UIKeyType.Handset2)
                {
                    toShow = false;
                }

				// Any type whose attribute does not support the current layout is dropped.
				if (!TurretLayoutTypeAttribute.IsLayoutTypeSupported(theType, LayoutType))
				{
					toShow = false;
				}

				// Hidden is offered only when adding a non-paginating key.
				if (theType == UIKeyType.Hidden)
				{
					if (isPaginating || GetCurrentMode() != ContentControl.ContentState.Add)
					{
						toShow = false;
					}
				}

				if (toShow)
				{
					ddlType.AddItemByEnum(theType);
				}
			}

			// To avoid issues when some items in dropdown list don't need to
			// be populated (e.g. on creating new tile assignment we need
			// to populate the items that are supported by empty tile)
			if ((GetCurrentMode() == ContentControl.ContentState.Add) && (LayoutType == TurretLayoutType.TileLayout) && thePreselectedType.HasValue)
			{
				//Set it to the currently selected type
				ddlType.SelectedValue = ((Int32)thePreselectedType.Value).ToString();
				// When a tile is being added, the preselected type becomes both the list selection
				// and CurrentKeyType.
				CurrentKeyType = thePreselectedType.Value;
			}
			else if (GetCurrentMode() != ContentControl.ContentState.Insert)
			{
				// Insert mode keeps the previous CurrentKeyType; every other mode resets it here.
				CurrentKeyType = UIKeyType.Unassigned;
			}
			ddlType.SortItems();
		}
		
		/// <summary>
		/// Maps the type to its settings ascx; Dynamic and CallActivity share one control, as do
		/// both handsets. A type with no case, such as Unassigned, leaves the path empty, so the
		/// panel is cleared.
		/// </summary>
		private void LoadKeySettingsControl( UIKeyType theKeyType, KeyEntry theKeyEntry)
		{
			String toControlPath = String.Empty;

			switch ( theKeyType )
			{
				case UIKeyType.SpeedDial:
				{
					toControlPath = "KeySettings/SpeedDialKeySettings.ascx";
					break;
				}
				case UIKeyType.PBXAppearance:
				{
					toControlPath = "KeySettings/AppearanceKeySettings.ascx";
					break;
				}
				case UIKeyType.Shortcut:
				{
					toControlPath = "KeySettings/ShortcutKeySettings.ascx";
					break;
				}
				case UIKeyType.SoftFunction:
				{
					toControlPath = "KeySettings/SoftFunctionKeySettings.ascx";
					break;
				}
				case UIKeyType.Handset1:
				case UIKeyType.Handset2:
				{
					toControlPath = "KeySettings/HandsetKeySettings.ascx";
					break;
				}
				case UIKeyType.VoiceService:
				{
					toControlPath = "KeySettings/VoiceServiceKeySettings.ascx";
					break;
				}
				case UIKeyType.SpeakerChannel:
				{
					toControlPath = "KeySettings/SpeakerKeySettings.ascx";
					break;
				}
				case UIKeyType.Dynamic:
				case UIKeyType.CallActivity:
				{
					toControlPath = "KeySettings/DynamicKeySettings.ascx";
					break;
				}
				case UIKeyType.SoftGroupTalk:
				{
					toControlPath = "KeySettings/SoftGroupTalkKeySettings.ascx";
					break;
				}
				case UIKeyType.VirtualPrivateWire:
				{
					toControlPath = "KeySettings/VPWKeySettings.ascx";
					break;
				}
				case UIKeyType.IntercomAppearance:
				{
					toControlPath = "KeySettings/IntercomAppearanceKeySettings.ascx";
					break;
				}
				case UIKeyType.Function:
				{
					toControlPath = "KeySettings/FunctionKeySettings.ascx";
					break;
				}
				case UIKeyType.Hidden:
				{
					toControlPath = "KeySettings/HiddenKeySettings.ascx";
					break;
				}
			}

			// Set before either branch, so CurrentKeyType follows the type even when no
			// sub-control exists.
			CurrentKeyType = theKeyType;

			// If is null then we don't want a user control, so we have to remove the current one
			// if there is one...
			if (toControlPath != String.Empty)
			{
				_keySettingsCtrl = LoadKeySettingsUserControl(toControlPath, theKeyType);
				// Called even when LoadKeySettingsUserControl returned an instance already in the
				// panel.
				_keySettingsCtrl.Initialise( theKeyType );
				if ( theKeyEntry != null )
				{
					// Only an existing entry has values to copy; a new key keeps the sub-control's
					// initial values.
					_keySettingsCtrl.LoadSettingsFromKeyEntry( theKeyEntry );
				}
			}
			else
			{
				ClearKeyTypeSettingsPanel();
			}
		}

		/// <summary>
		/// The list is filled only while empty, so repeated calls don't duplicate items; the mode
		/// is then selected.
		/// </summary>
		private void PopulateLineModeCombo( KeyLineMode theMode )
		{
			if (ddlLineMode.Items.Count == 0)
			{
				foreach (KeyLineMode modeVal in Enum.GetValues(typeof(KeyLineMode)))
				{
					ddlLineMode.AddItemByEnum(modeVal);
				}
			}

			LineMode = theMode;
		}

		/// <summary>
		/// Selects by the enum's integer string, the same form AddItemToTileSizeList and the Style
		/// property use.
		/// </summary>
		private void PopulateStyleCombo(KeyStyle theStyle)
		{
			if (ddlStyle.Items.Count == 0)
			{
				foreach (KeyStyle styleVal in Enum.GetValues(typeof(KeyStyle)))
				{
					ddlStyle.AddItemByEnum(styleVal);
				}
			}

			ddlStyle.SelectedValue = ((Int32)theStyle).ToString();
		}

		/// <summary>
		/// Each item's image and text come from attributes on the TileSize value.
		/// </summary>
		private void AddItemToTileSizeList(TileSize tileSize)
		{
			RadComboBoxItemCollection items = cbTileSize.Items;

			RadComboBoxItem item = new RadComboBoxItem();

			item.ImageUrl = ImageUrlAttribute.GetImageUrl(tileSize);
			item.Text = WebCommon.GetTextFromAttributeByEnum(tileSize);
			item.Value = Convert.ToInt32(tileSize).ToString();

			items.Add(item);
		}

		/// <summary>
		/// Handsets get only Large and speaker channels only Wide. Other types get Small, Wide and
		/// Tall, and keep the given size if it is one of those, otherwise they fall back to the
		/// type's default; for example Large on a SpeedDial tile falls back to the default.
		/// </summary>
		private void PopulateTileSizeList(TileSize theTileSize)
		{
			cbTileSize.Items.Clear();

			if (IsHandsetTile)
			{
				AddItemToTileSizeList(TileSize.Large);
				KeyTileSize = TileSize.Large;
			}
			else if (CurrentKeyType == UIKeyType.SpeakerChannel)
			{
				AddItemToTileSizeList(TileSize.Wide);
				KeyTileSize = TileSize.Wide;
			}
			else
			{
				AddItemToTileSizeList(TileSize.Small);
				AddItemToTileSizeList(TileSize.Wide);
				AddItemToTileSizeList(TileSize.Tall);

				if (theTileSize == TileSize.Small
					|| theTileSize == TileSize.Wide
					|| theTileSize == TileSize.Tall)
				{
					KeyTileSize = theTileSize;
				}
				else
				{
					KeyTileSize = DefaultTileSizeAttribute.GetDefaultSize(CurrentKeyType);
				}
			}
		}

		/// <summary>
		/// The sub-control uses these as Ajax targets, so style and line mode refresh when it
		/// applies defaults.
		/// </summary>
		private Control[] GetKeyEntryDefaultsAjaxTargets()
		{
			return new Control[] { ddlStyle, ddlLineMode };
		}

        /// <summary>
        /// Loads the stored defaults for the entry type and sets the style, the line mode and the
        /// sub-control's alert profile; it needs _keySettingsCtrl to be loaded.
        /// </summary>
        private void ApplyKeyDefaults( KeyEntryType theEntryType )
		{
            using (RequestSettings requestSettings = new RequestSettings())
            {
                KeyEntryDefaults keyEntryDefaults = requestSettings.GetDirectoryKeySetupDomain().LoadKeyEntryDefaults(theEntryType);

                Style = keyEntryDefaults.Style;
                LineMode = keyEntryDefaults.LineMode;
                _keySettingsCtrl.SetAlertProfile(keyEntryDefaults.AlertNumber);
            }
		}

		private void ApplyKeyStyle(KeyStyle style, KeyLineMode lineMode)
		{
			Style = style;
			LineMode = lineMode;
		}

		/// <summary>
		/// Recurses depth-first into every child. A control that is read-only is always disabled,
		/// even when enable is true.
		/// </summary>
		private void EnableControls(ControlCollection theControls, Boolean enable)
		{
			foreach (Control control in theControls)
			{
				// We need to call this method recursively in order to process all child controls...
				if (control.HasControls())
				{
					this.EnableControls(control.Controls, enable);
				}

				if (control is ICanBeEnabledControl)
				{
					ICanBeReadOnlyControl readOnlyControl = control as ICanBeReadOnlyControl;

					if (readOnlyControl != null
						&& readOnlyControl.ReadOnly)
					{
						(control as ICanBeEnabledControl).Enabled = false;
					}
					else
					{
						(control as ICanBeEnabledControl).Enabled = enable;
					}
				}
			}
		}

		/// <summary>
		/// Both fields start hidden and are shown only when there is more than one aliased page;
		/// for example [3, 7] shows as "3, 7", while a single page stays hidden.
		/// </summary>
		private void SetKeyEntryMiscDetails()
		{
			lblAliasedPageNumbers.Visible = false;
			txtAliasedPageNumbers.Visible = false;

			if (GetAliasedPageNumbersMethod != null)
			{
				Int32[] aliasedPageNumbers = GetAliasedPageNumbersMethod();

				if ((aliasedPageNumbers != null) && (aliasedPageNumbers.Length > 1))
				{
					txtAliasedPageNumbers.Text = String.Join(", ", aliasedPageNumbers );
					lblAliasedPageNumbers.Visible = true;
					txtAliasedPageNumbers.Visible = true;
				}
			}
		}

		/// <summary>
		/// Only a handset sub-control shows the duplicate-handset error; for any other type the
		/// response is ignored.
		/// </summary>
		public void SetDuplicateHandsetErrorMessage(OperationResponse operationResponse)
		{
			var handsetKeyControl = _keySettingsCtrl as HandsetKeySettings;

			if (handsetKeyControl != null)
			{
				handsetKeyControl.SetHandsetErrorMessage(operationResponse);
			}
		}

		#region Key entry methods
		/// <summary>
		/// With a sub-control, the general fields go to it bundled in CreateUIKeyParams. Without
		/// one, the domain's normal create is called directly, with zeros and null for the
		/// type-specific arguments.
		/// </summary>
		public KeyEntry CreateKeyEntry(Int16 theKeyIndex, Int32? theUserId, Int32? theKeyPageId, Int16 thePage, Int16 thePagedKeyIdentity, Boolean theKeyLocatedOnBaseUnit, KeyTilePosition? tilePosition, KeyTileSize? tileSize)
		{
			if (_keySettingsCtrl != null)
			{
				return _keySettingsCtrl.CreateKeyEntry(new CreateUIKeyParams( theKeyIndex,
																			  theUserId,
																			  theKeyPageId,
																			  CurrentKeyType,
																			  LineMode,
																			  thePage,
																			  ReadOnly,
																			  PresenceMode,
																			  Style,
																			  thePagedKeyIdentity,
																			  theKeyLocatedOnBaseUnit,
																			  tilePosition,
																			  tileSize
																			) 
														);
			}

			// Else we don't need to go through a keysetting control, just call the method
			using (RequestSettings requestSettings = new RequestSettings())
			{
				return requestSettings.GetDirectoryKeySetupDomain().CreateKeyEntry_Normal(theKeyIndex, theUserId, theKeyPageId, 0, TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(CurrentKeyType), LineMode, thePage, ReadOnly, 0, PresenceMode, false, Style, thePagedKeyIdentity, tilePosition, tileSize, 0, null);
			}
		}

        /// <summary>
        /// With a sub-control, all general fields go to it in UpdateUIKeyParams. The direct domain
        /// call takes only the entry id, row version, key index, type, line mode, page, read-only
        /// flag, presence mode, style and tile size from the inputs.
        /// </summary>
        public KeyEntry UpdateKeyEntry(KeyEntry theCurrentKeyEntry, Int32 theKeyEntryId, String theRowVersion, Int32 theKeyPositionId, String theKeyPositionRowversion, String thePrimaryLinkEntryRowVersion, String theSecondaryLinkEntryRowVersion, Int16 theKeyIndex, Int32? theUserId, Int32? theKeyPageId, Int16 thePage, Int16 thePagedKeyIdentity, Boolean theKeyLocatedOnBaseUnit, KeyTileSize? tileSize, KeyTilePosition? tilePosition)
		{
			if (_keySettingsCtrl != null)
			{
				return _keySettingsCtrl.UpdateKeyEntry(new UpdateUIKeyParams(theCurrentKeyEntry,
																			  theKeyEntryId,
																			  theRowVersion,
																			  thePrimaryLinkEntryRowVersion,
																			  theSecondaryLinkEntryRowVersion,
																			  theKeyIndex,
																			  theUserId,
																			  theKeyPageId,
																			  CurrentKeyType,
																			  LineMode,
																			  thePage,
																			  ReadOnly,
																			  PresenceMode,
																			  Style,
																			  thePagedKeyIdentity,
																			  theKeyLocatedOnBaseUnit,
																			  tileSize,
																			  tilePosition
																			));
			}

			// Else we don't need to go through a keysetting control, just call the method
			using (RequestSettings requestSettings = new RequestSettings())
			{
				return requestSettings.GetDirectoryKeySetupDomain().UpdateKeyEntry(theKeyEntryId, theRowVersion, null, string.Empty, null, null, null, string.Empty, null, string.Empty, theKeyIndex, 0, TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(CurrentKeyType), LineMode, thePage, ReadOnly, 0, 0, PresenceMode, false, Style, false, tileSize);
			}
		}


		/// <summary>
		/// Returns null when no sub-control is loaded.
		/// </summary>
		public KeyEntry UpdateKeyEntryAlert( Int32 theKeyEntryId, String theRowVersion )
		{
			return _keySettingsCtrl != null ? _keySettingsCtrl.UpdateKeyEntryAlert( theKeyEntryId, theRowVersion ) : null;
		}
        #endregion


		/// <summary>
		/// Tiles use key index -1 and are treated as speaker-capable and on the base unit; an
		/// existing non-fixed entry counts as paginating. Only a brand new tile then gets its size
		/// list and defaults, for the EntryType of the sub-control just loaded.
		/// </summary>
		public void LoadDataControlsForTile(KeyEntry theKeyEntry, TileSize size, UIKeyType? type = null)
		{
			LoadDataControlsForKey(theKeyEntry, -1, true, theKeyEntry != null ? !theKeyEntry.IsFixedKey() : false, true, type);

			// Do this only on add brand new tile key
			if (theKeyEntry == null)
			{
				PopulateTileSizeList(size);
				ApplyKeyDefaults(EntryType);
			}
		}

		/// <summary>
		/// Called when a key is initially being setup, can be empty
		/// </summary>
        /// <param name="theKeyEntry"></param>
		/// <param name="theKeyIndex"></param>
		/// <param name="isSpeakerChannel"></param>
		/// <param name="isLocatedOnBaseUnit"></param>
		public void LoadDataControlsForKey(KeyEntry theKeyEntry, Int16 theKeyIndex, Boolean isSpeakerChannel, Boolean isPaginating, Boolean isLocatedOnBaseUnit, UIKeyType? type = null)
		{
            // just always want to show the displayed table
			divKeyDataEntry.Style["display"] = "display:inline-table";

			// The warning rows and the type list come first; filling the list can set
			// CurrentKeyType and the selection that the branches below read.
			ConfigureUserPrivilegeRestrictedTextBoxes(isPaginating);
			PopulateKeyEntryTypesDropList( isSpeakerChannel, isPaginating,  theKeyIndex, isLocatedOnBaseUnit, type);

			if (theKeyEntry == null)
			{
				// A new key loads the sub-control for whatever the list has selected, such as a
				// preselected tile type.
				LoadKeySettingsControl( (UIKeyType)ddlType.SelectedValueAsInt32, theKeyEntry);

				ReadOnly = false;
				PresenceMode = false;

				PopulateLineModeCombo(KeyLineMode.SingleLineMode);
				PopulateStyleCombo(KeyStyle.Default);
			}
			else
			{
                // Fixed keys take their position for page 1000; other keys take it for the host's
                // current page.
                KeyPosition currentPosition = ( theKeyEntry.IsFixedKey() ? theKeyEntry.GetKeyPositionForPageOrFirst( 1000 ) : theKeyEntry.GetKeyPositionForPageOrFirst( GetCurrentPageNumber() ) );

				// Both values go to ViewState; the policy key's presence reaches the client script
				// in Page_PreRender.
				KeyEntryPageNumber = currentPosition.Page;
				KeyEntryPolicyKeyId = theKeyEntry.PolicyKeyID;

				// Edit, Move and Copy select the entry's own type and fill the sub-control from
				// the entry. Empty mode clears it and hides the form. Other modes keep what the
				// type list chose.
				if (GetCurrentMode() == ContentControl.ContentState.Edit || GetCurrentMode() == ContentControl.ContentState.Move || GetCurrentMode() == ContentControl.ContentState.Copy)
				{
					UIKeyType currentType = TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType(theKeyEntry.EntryType, LayoutType);

					ddlType.SelectedValue = ((Int32)currentType).ToString();
					CurrentKeyType = currentType;
					LoadKeySettingsControl( currentType, theKeyEntry );
				}
				else if (GetCurrentMode() == ContentControl.ContentState.Empty)
				{
					CurrentKeyType = UIKeyType.Unassigned;
					LoadKeySettingsControl(UIKeyType.Unassigned, null);
					// Overrides the inline-table display set at the start of this method.
					divKeyDataEntry.Style["display"] = "none";
				}

				// For any existing entry these fields are loaded from it, whichever mode branch
				// ran above.
				ReadOnly = theKeyEntry.ReadOnly;
				PresenceMode = theKeyEntry.PresenceMode;

				PopulateStyleCombo(theKeyEntry.Style);
				PopulateLineModeCombo(theKeyEntry.LineMode);

				// if we are loading a key with its position object then we can reload
				// that information...
				if (LayoutType == TurretLayoutType.TileLayout)
				{
					// Reload combobox based on the currently selected type...
					PopulateTileSizeList(TurretLayoutHelper.ConvertKeyTileSizeToTileSize(currentPosition.TileSize));
				}
			}

			// Handset User Paginating Keys Always Non-read-only
			if (isPaginating)
			{
				// Paginating keys are forced writable after all the loading above, which may have
				// copied a read-only flag.
				ReadOnly = false;
			}

			// Ensure the correct Ajax targets for the currently selected KeyEntryType are registered
			WebCommon.RegisterClientStartupScript(UpdateKeyGeneralSettingsVisibility_StartupScriptKey,
													String.Format("UpdateKeyGeneralSettingsVisibility('{0}');", ddlType.SelectedValue),
													false, 0);
        }
        #endregion Methods
    }
}
