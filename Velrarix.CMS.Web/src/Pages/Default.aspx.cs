using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Devices.CloudBase;


namespace Velrarix.CMS.Web.Pages
{
	/// <summary>
	/// Main Velrarix.CMS.Web page which contains the three main Layout Panes:
	/// i)		Navigation pane
	/// ii)		Content pane
	/// iii)	Help pane
	/// 
	/// Navigation panel shows collapsible list of links to each page in the application and is
	/// connected to the Content pane through Ajax. 
	/// Help pane is a collapsible Telerik RadPane.
	/// Toggle buttons are provided to control the collapsing of the Navigation and Help
	/// panes.
	/// </summary>
	public partial class Default : CMSPage
	{
		private const string _sLastAuthorisedNavigationCommandKey = "AuthorisedNavCommand";
		private const string AjaxCommand_ToggleAttentionRequired = "ToggleAttentionRequiredCommand";

		private const string SessionStartTracked_ViewStateKey = "SessionStartTracked";

		private const string AjaxNavigation_ScriptBlockKey = "AjaxNavigation";
		private const string ThreePaneLayout_ScriptBlockKey = "ThreePaneLayout";
		private const string PreventCarriageReturnInMultilineInput_ScriptKey = "PreventCarriageReturnInMultilineInput";

		private ContentControl _currentContentControl = null;

		#region Properties
		/// <summary>
		/// The url path of the current content control which is to remain loaded
		/// over an Ajax postback.
		/// </summary>
		private string CurrentContentControlPath
		{
			get
			{
				// Defaults to the home page's path when no navigation has been authorised yet, so
				// a postback never finds this empty on a first request.
				return LastAuthorisedNavigationCommand.ContentUrlPath;
			}
		}

		/// <summary>
		/// Gets or sets a NavigationCommand representing the last navigation request
		/// issued and authorised.
		/// </summary>
		private NavigationCommand LastAuthorisedNavigationCommand
		{
			get
			{
				if (ViewState[_sLastAuthorisedNavigationCommandKey] == null)
				{
					// A fresh home command is returned but not stored; view state stays empty
					// until an authorised navigation sets it.
					return new NavigationCommand(ContentUrl.Home.ToString());
				}
				return ViewState[_sLastAuthorisedNavigationCommandKey] as NavigationCommand;
			}
			set
			{
				ViewState[_sLastAuthorisedNavigationCommandKey] = value;
			}
		}

		private bool SessionStartTracked
		{
			get
			{
				// Missing key means the session start has not been logged on this page instance
				// yet.
				if (ViewState[SessionStartTracked_ViewStateKey] == null)
				{
					return false;
				}
				else
				{
					return (bool)ViewState[SessionStartTracked_ViewStateKey];
				}
			}

			set
			{
				ViewState[SessionStartTracked_ViewStateKey] = value;
			}
		}

		public bool NavigationAttentionRequiredIconsEnabled
		{
			get
			{
				bool bEnabled;

				// A missing or unparsable hidden value enables the icons, so only an explicit
				// "false" from the client turns them off.
				if (bool.TryParse(hiddenEnableAttnReqIcons.Value, out bEnabled))
				{
					return bEnabled;
				}

				return true;
			}
		}


		/// <summary>
		/// Gets the client ID of the page's HiddenSavedPageSize control.
		/// </summary>
		public string HiddenSavedPageSizeClientId
		{
			get { return hiddenSavedPageSize.ClientID; }
		}

		/// <summary>
		/// Retrieves the page size saved for a grid identified by a key.
		/// </summary>
		/// <param name="key">The key used to identify the grid.</param>
		/// <returns>The page size.</returns>
		public int? GetSavedPageSize(string key)
		{
			if (hiddenSavedPageSize.Value == string.Empty)
			{
				return null;
			}

			// The hidden field holds query-string style pairs, for example "gridA=20&gridB=50",
			// giving 20 for key "gridA".
			System.Collections.Specialized.NameValueCollection namevaluePairs = System.Web.HttpUtility.ParseQueryString(hiddenSavedPageSize.Value);

			if (namevaluePairs[key] == null)
			{
				return null;
			}
			else
			{
				// A non-numeric value for the key throws a FormatException here.
				return Int32.Parse(namevaluePairs[key]);
			}
		}


		#endregion Properties

		#region Private and Protected Methods
		private void LogSessionStart()
		{
			// No session start is tracked while a database exception is being handled.
			if (!SessionStartTracked && !IsHandlingDatabaseException)
			{
				SqlParameter[] parameters = new SqlParameter[6];

				parameters[0] = new SqlParameter("Date", DateTime.Now);
				parameters[1] = new SqlParameter("Browser", WebCommon.GetBrowserName(HttpContext.Current.Request));
				parameters[2] = new SqlParameter("BrowserVersion", WebCommon.GetBrowserVersion(HttpContext.Current.Request));
				parameters[3] = new SqlParameter("Platform", WebCommon.GetPlatform(HttpContext.Current.Request));
				parameters[4] = new SqlParameter("IPAddress", Common.Utils.GetIP4Address(HttpContext.Current.Request.UserHostAddress));
				parameters[5] = new SqlParameter("Identity", HttpContext.Current.User.Identity.Name);

				SqlHelper.ExecuteNonQueryProcedure("TrackingStatsInsert", parameters);

				AuditLogHelper.Audit(AuditLog.SessionStarted,
					string.Format(AuditLog.SessionStartedDetails,
					WebCommon.GetBrowserName(HttpContext.Current.Request),
					WebCommon.GetBrowserVersion(HttpContext.Current.Request),
					WebCommon.GetPlatform(HttpContext.Current.Request)),
					true,
					WebCommon.GetAuditLogIPAddress(),
					WebCommon.GetAuditLogAccount(),
					AuditLog.iCMSManager);

				// Set only after both writes succeed; if either throws, the next postback tries
				// again.
				SessionStartTracked = true;
			}
		}
		/// <summary>
		/// Loads the user control at controlPath, removes the last content control
		/// from the ContentPane Controls collection that wasn't removed due to an Ajax 
		/// operation (loading a page content control) and as such would otherwise remain 
		/// in memory.
		/// </summary>
		private ContentControl LoadContentUserControl(string controlPath)
		{
			// Remove the last content control from memory.
			foreach (Control ctrl in ContentPane.Controls)
			{
				// Only the first ContentControl is removed; the loop breaks at once so the
				// collection is not modified while still being enumerated.
				if (ctrl is ContentControl)
				{
					ContentPane.Controls.Remove(ctrl);
					break;
				}
			}
			// LoadControl plus the cast throws if the path does not resolve to a ContentControl.
			ContentControl ctrlNewControl = (ContentControl)LoadControl(controlPath);

			// The content control reaches the navigation panel and banner through these delegates
			// when it needs them as Ajax update targets.
			ctrlNewControl.GetNavigationControlAjaxTargetMethod = delegate()
				{ return navPanel; };
			ctrlNewControl.GetWidgetBannerControlAjaxTargetMethod = delegate ()
				{ return widgetBanner; };

			ContentPane.Controls.Add(ctrlNewControl);
			return ctrlNewControl;
		}

		/// <summary>
		/// Registers javascript to run on client side following ajax response by RadSplitter
		/// client side event handlers.
		/// </summary>
		public void LoadJavascript()
		{
			// These controls are found by ID inside the banner's login view; if they are absent
			// the casts give null and the ClientID reads below throw.
			ImageButton ctrlHelpToggleBtn = (ImageButton)widgetBanner.LoginViewControl.FindControl("helpToggleBtn");
			ImageButton ctrlNavToggleBtn = (ImageButton)widgetBanner.LoginViewControl.FindControl("navToggleBtn");

			ImageButton ctrlAttnReqToggleBtn = widgetBanner.AttentionRequiredToggleButton;

			HtmlGenericControl ctrlHelpToggleLbl = (HtmlGenericControl)widgetBanner.LoginViewControl.FindControl("helpToggleLbl");
			HtmlGenericControl ctrlNavToggleLbl = (HtmlGenericControl)widgetBanner.LoginViewControl.FindControl("navToggleLbl");

			HtmlGenericControl ctrlAttnReqToggleLbl = widgetBanner.AttentionRequiredToggleLabel;

			// The arguments are positional and must match the placeholder order the script file
			// expects; inserting or reordering one shifts every later value.
			WebCommon.RegisterClientScriptBlockFormat
				(
					ThreePaneLayout_ScriptBlockKey, "~/Scripts/DefaultPage.js",
					DefaultSplitter.ClientID,
					HelpPane.ClientID,
					NavigationPane.ClientID,
					ctrlHelpToggleBtn.ClientID,
					ctrlNavToggleBtn.ClientID,
					ResolveUrl(Resources.WidgetBanner.NavToggleButtonOnImgUrl),
					ResolveUrl(Resources.WidgetBanner.NavToggleButtonOffImgUrl),
					ResolveUrl(Resources.WidgetBanner.NavToggleButtonOnHoverImgUrl),
					ResolveUrl(Resources.WidgetBanner.NavToggleButtonOffHoverImgUrl),
					ctrlHelpToggleLbl.ClientID,
					ctrlNavToggleLbl.ClientID,
					ResolveUrl(Resources.WidgetBanner.HelpToggleButtonOnImgUrl),
					ResolveUrl(Resources.WidgetBanner.HelpToggleButtonOffImgUrl),
					ResolveUrl(Resources.WidgetBanner.HelpToggleButtonOnHoverImgUrl),
					ResolveUrl(Resources.WidgetBanner.HelpToggleButtonOffHoverImgUrl),
					hiddenIsPostback.ClientID,
					hlpContent.ClientID,
					navPanel.ClientID,
					hiddenEnableAttnReqIcons.ClientID,
					AjaxCommand_ToggleAttentionRequired,
					ctrlAttnReqToggleBtn.ClientID,
					ctrlAttnReqToggleLbl.ClientID,
					ResolveUrl(Resources.WidgetBanner.AttnReqToggleButtonOnImgUrl),
					ResolveUrl(Resources.WidgetBanner.AttnReqToggleButtonOffImgUrl),
					ResolveUrl(Resources.WidgetBanner.AttnReqToggleButtonOnHoverImgUrl),
					ResolveUrl(Resources.WidgetBanner.AttnReqToggleButtonOffHoverImgUrl)				
				);
		}

		private void ValidateNavigationCommandArgumentSyntax(string[] theArgs)
		{
			// The command type and URL are required (at least 2 parts) and at most 5 parts are
			// accepted; beyond that the URL in part 1 is reported as invalid.
			if((theArgs.Length < 2) || (theArgs.Length > 5))
			{
				if (theArgs.Length < 2)
				{
					throw new InvalidNavigationRequestException(string.Empty);
				}
				else
				{
					throw new InvalidNavigationRequestException(theArgs[1]);
				}
			}

			// Called for its validation; a malformed URL is expected to throw before any content
			// is loaded.
			NavigationCommand.ParseNavigationCommand(theArgs[1]);
		}

		static private bool CanAdministratorAccessContent(NavigationCommand theNavCmd)
		{
			return CMSAccessControl.CanAdministratorAccessContent(theNavCmd.ContentUrl, GetRestrictedRecordIds(theNavCmd));
		}

		static private bool HasValidLicenceForContent(NavigationCommand theNavCmd)
		{
			if (!Licence.IsStateValid())
			{
				ContentUrl contentUrl = theNavCmd.ContentUrl;

				// While the licence state is invalid, only these pages stay reachable; every other
				// page is refused.
				if (contentUrl == ContentUrl.Home || contentUrl == ContentUrl.SystemInformation || contentUrl == ContentUrl.Licensing ||
					contentUrl == ContentUrl.SystemPreferences || contentUrl == ContentUrl.MyAccount)
				// Only Home, About, Licensing pages, System Settings and user accounts (for editing passwords) are accessible when Invalid etc...
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Returns the record ids that the content of a navigation command is restricted to.
		/// </summary>
		/// <param name="theNavCmd"></param>
		/// <returns>The restricted record ids, or an empty collection if access is not restricted to particular records</returns>
		static private System.Collections.Generic.ICollection<int> GetRestrictedRecordIds(NavigationCommand theNavCmd)
		{
			try
			{
				// For pages opened on a specific record, the record is mapped to the site that
				// access rights are granted on; an empty list means no record restriction.
				switch (theNavCmd.ContentUrl)
				{
					case ContentUrl.Sites:
						if (theNavCmd.InitArgs.Keys.Contains("SelectID"))
						{
							int iClusterId;
							// A SelectID that is present but not an integer is treated as a bad
							// request rather than ignored.
							if (int.TryParse(theNavCmd.InitArgs["SelectID"], out iClusterId))
							{
								return new List<int>(){iClusterId};
							}
							else
							{
								throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
							}		
						}
						else
						{
							return new List<int>();
						}
					case ContentUrl.Gateways:
					case ContentUrl.Deskstations:
						if (theNavCmd.InitArgs.Keys.Contains("SelectID"))
						{
							int iDeviceId;
							if (int.TryParse(theNavCmd.InitArgs["SelectID"], out iDeviceId))
							{
								// Device ids are resolved to their site id before the restricted
								// record id is looked up.
								int? iClusterId = DevicesContentHelper.GetSiteId(iDeviceId);
								return new List<int>(){CMSAccessControl.GetRestrictedRecordIdForSiteId(iClusterId)};
							}
							else
							{
								throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
							}		
						}
						else
						{
							return new List<int>();
						}

					case ContentUrl.CloudBaseCollections:
					case ContentUrl.CloudBaseServers:
						if (theNavCmd.InitArgs.Keys.Contains("SelectID"))
						{
							int iCollectionId;
							if (int.TryParse(theNavCmd.InitArgs["SelectID"], out iCollectionId))
							{
								// Initialised to -1, but both case labels reaching here overwrite
								// it before use.
								int? iSiteId = -1;

								if (theNavCmd.ContentUrl == ContentUrl.CloudBaseCollections)
								{
									iSiteId = CollectionsContentHelper.GetSiteId(iCollectionId);
								}
								else if (theNavCmd.ContentUrl == ContentUrl.CloudBaseServers)
								{
									iSiteId = ServerContentHelper.GetSiteId(iCollectionId);
								}

								return new List<int>() { CMSAccessControl.GetRestrictedRecordIdForSiteId(iSiteId) };
							}
							else
							{
								throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
							}
						}
						else
						{
							return new List<int>();
						}

					case ContentUrl.DeviceChannels:
						// Device channels cannot be shown without a device, so a missing DeviceID
						// is a bad request rather than an unrestricted page.
						if (theNavCmd.InitArgs.Keys.Contains("DeviceID"))
						{
							int iDeviceId;
							if (int.TryParse(theNavCmd.InitArgs["DeviceID"], out iDeviceId))
							{
								int? clusterId = DevicesContentHelper.GetSiteId(iDeviceId);
								return new List<int>() { CMSAccessControl.GetRestrictedRecordIdForSiteId(clusterId) };
							}
							else
							{
								throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
							}
						}
						else
						{
							throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
						}

					default:
						return new List<int>();
				}
			}
			catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException dre)
			{
				// A record that no longer exists becomes an InitialisationException, whose inner
				// message is shown through the session exception handling.
				throw new InitialisationException(dre);
			}
		}

		private void HandleNavigationToRestrictedContent(string errorMessage)
		{
			//Revert to last known valid navigation request
			NavigationCommand theNavCmd = LastAuthorisedNavigationCommand;

			// Rights or licence may have changed since the last command was authorised, so it is
			// checked again before being offered as the return target.
			if (!CanAdministratorAccessContent(theNavCmd) || !HasValidLicenceForContent(theNavCmd))
			{ // last known valid nav command is invalid, default back to home page
				theNavCmd = new NavigationCommand(ContentUrl.Home.ToString());
			}

			// The dialog carries a NavigationCommand to this URL so that dismissing it returns the
			// user to a page they can open.
			WebCommon.ShowAlertDialog(Resources.Error.AccessDeniedTitle, errorMessage, true, "NavigationCommand", theNavCmd.NavigationUrl, true);
		}
		#endregion //Private and Protected Methods
		#region Overrides
		public override void Validate()
		{
			//Remove pending optional validators (added during	OnInit) if current content control
			//doesn't support them.
			if ((_currentContentControl != null) && (_currentContentControl is IOptionalValidation))
			{
				(_currentContentControl as IOptionalValidation).InitialiseOptionalValidators();
			}
			
			base.Validate();
		}
		#endregion Overrides

		#region Public HelpPane methods
		/// <summary>
		/// Sets the source url for the Help pane IFrame
		/// </summary>
		/// <param name="hlpURL"></param>
		public void SetHelpSource(string hlpURL)
		{
			// The source is only rewritten when it changes, so the frame is not reloaded for the
			// same help page.
			if ((hlpContent.Attributes["src"] != null && hlpContent.Attributes["src"] != hlpURL) || hlpContent.Attributes["src"] == null)
			{
				hlpContent.Attributes["src"] = lastContextSensitiveHelpPage.Value = string.Format("{0}{1}{2}={3}"
					, hlpURL
					, hlpURL.Contains("?") ? "&" : "?"
					, SBVersionInfo.CurrentVersion.DevelopmentNumber == 1 ? "TimeTicks" : "Version"
					, SBVersionInfo.CurrentVersion.DevelopmentNumber == 1 ? DateTime.Now.Ticks.ToString() : "4.400.4.0");
			}
		}


		#endregion Public HelpPane methods
		#region Page Event Handlers
		protected override void OnInit(EventArgs e)
		{
			if(!this.Page.User.Identity.IsAuthenticated)
			{
				// Response.Redirect ends the request here, so handlers are wired and base.OnInit
				// runs only for authenticated users.
				Response.Redirect("Login.aspx");
			}
			else
			{
				Master.AJAXManager.AjaxRequest += new RadAjaxControl.AjaxRequestDelegate(MasterAjaxManager_AjaxRequest);
				Master.AJAXManager.AjaxSettingCreating += new RadAjaxControl.AjaxSettingCreatingDelegate(MasterAjaxManager_AjaxSettingCreating);

				Master.Navigate += new EventHandler<System.Web.UI.HistoryEventArgs>(Master_Navigate);

				Master.AJAXManager.ClientEvents.OnRequestStart = "CMSAjaxRequestSent_DefaultPage";

			    base.OnInit(e);
            }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			widgetBanner.ConfigureToggleButtons(NavigationPane.Collapsed, HelpPane.Collapsed, NavigationAttentionRequiredIconsEnabled);
			

			// Written on every load so the client script can tell a postback from a first load.
			hiddenIsPostback.Value = IsPostBack.ToString().ToLower();	//enables client side Pane Collapse handler to skip if postback
			//Reload the previously loaded custom content control if it exists.
			if (IsPostBack)
			{
				// On postback the content control is recreated before events fire; without it its
				// controls and view state would be lost across the Ajax request.
				if(CurrentContentControlPath != string.Empty)
				{
					_currentContentControl = LoadContentUserControl(CurrentContentControlPath);  
				}
			}
			else
			{
				// Only on a first load: shows any exception parked in session by another page,
				// then loads the home page.
				CheckForSessionException();
				ProcessNavigationCommand(new NavigationCommand(Server.HtmlEncode(ContentUrl.Home.ToString())));
			}

			// Runs after the content is loaded, on every load, and the flag check makes repeat
			// calls a no-op.
			LogSessionStart();
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			//Associate ajax elements
			WebCommon.AddAjaxSetting(Master.AJAXManager, DefaultSplitter, LoadingPanelType.General);
			WebCommon.AddAjaxSetting(Master.AJAXManager, widgetBanner, LoadingPanelType.None);

			WebCommon.AddAjaxSetting(ScriptManager.GetCurrent(this.Page), DefaultSplitter, LoadingPanelType.General);
			WebCommon.AddAjaxSetting(ScriptManager.GetCurrent(this.Page), widgetBanner, LoadingPanelType.None);

			WebCommon.AddAjaxSetting(widgetBanner.AttentionRequiredToggleButton, DefaultSplitter, LoadingPanelType.General);
			WebCommon.AddAjaxSetting(widgetBanner.AttentionRequiredToggleLabel, DefaultSplitter, LoadingPanelType.General);

			//Prevent carrriage return
			WebCommon.RegisterClientStartupScript(
				PreventCarriageReturnInMultilineInput_ScriptKey,
				"executePreventCarriageReturnInMultilineInput();",
				true,
				0);

			//Load controls for initial javascript components which are shown when javascript client scripts require calling, defined
			//in DefaultPage.js
			LoadJavascript();

			Master.BrowserTitle = widgetBanner.TitleBar.Text;
		}

		/// <summary>
		/// Associates ajax logic to allow only the ContentPane to be available for updating on an Ajax request.
		/// </summary>
		protected void MasterAjaxManager_AjaxSettingCreating(object sender, AjaxSettingCreatingEventArgs e)
		{
			// On postbacks triggered by anything other than the Ajax manager, child controls no
			// longer trigger updates, so only the configured panels refresh.
			if ((e.Initiator != Master.AJAXManager) && IsPostBack)
			{
				e.UpdatePanel.ChildrenAsTriggers = false;
			}
		}

		/// <summary>
		/// Responds to Ajax requests. Navigation commands issued from the client are
		/// validated and processed here.
		/// </summary>
		protected void MasterAjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
		{
			// Arguments are '|' separated, command type first, for example
			// "NavigationCommand|<url>".
			string[] theArgs = e.Argument.Split('|');
			string theAjaxCommandType = theArgs[0];

			switch (theAjaxCommandType)
			{
				case "NavigationCommand":
					try
					{
						ValidateNavigationCommandArgumentSyntax(theArgs);
						ProcessNavigationCommand(new NavigationCommand(theArgs[1]));
					}
					catch (IndexOutOfRangeException)
					{
						throw new InvalidNavigationRequestException(theArgs[1]);
					}
					break;
				// Needs no server work; the Ajax round trip alone refreshes the panes, and the
				// hidden field is read on load.
				case AjaxCommand_ToggleAttentionRequired:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Handles Navigation commands issued by user interaction with the NavigationPanel control by processing requests for navigation to custom content control usercontrols.
		/// </summary>
		/// <param name="theNavCmd">The NavigationCommand to process.</param>
		protected void ProcessNavigationCommand(NavigationCommand theNavCmd)
		{
			if (CanAdministratorAccessContent(theNavCmd))
			{
				if (HasValidLicenceForContent(theNavCmd))
				{
					_currentContentControl = LoadContentUserControl(theNavCmd.ContentUrlPath);
					// Stored only after loading succeeds, so the fallback used on refusal always
					// points at a page that was authorised.
					LastAuthorisedNavigationCommand = theNavCmd;
					_currentContentControl.Initialise(theNavCmd);

					// Keep the nav panel updated with the currently active link
					navPanel.SetActiveLink(_currentContentControl.DomainContentHelper.GetContentUrlForActiveNavigationLink());

					widgetBanner.TitleBar.Text = _currentContentControl.GetTitleBarText();

					//If URL specified is not empty. Otherwise, the last set URL is simply reused.
					if (_currentContentControl.HelpUrl.Length > 0)
					{
						SetHelpSource(ResolveUrl(_currentContentControl.HelpUrl));
					}

					//Add a client side history point for authorised navigation on postback.
					if(IsPostBack)
					{
						ScriptManager.GetCurrent(this).AddHistoryPoint("loc", theNavCmd.NavigationUrl, Common.Utils.RemoveTag(string.Format("{0} - {1}", Resources.iManager.iManagerTitle, widgetBanner.TitleBar.Text), "i"));
					}
				}
				else
				{
					HandleNavigationToRestrictedContent(Resources.Error.NavigationDeniedLicenceErrorMsg);
				}
			}
			else
			{
				HandleNavigationToRestrictedContent(Resources.Error.NavigationDeniedPermissionErrorMsg);
			}
		}

		/// <summary>
		/// Handles history navigation made by the browser's back/forward buttons by
		/// processing the navigation command stored in the history point, or the home
		/// page if none is stored.
		/// </summary>
		protected void Master_Navigate(object sender, System.Web.UI.HistoryEventArgs e)
		{
			string strLocValue;

			if (e.State["loc"] != null)
			{
				// The history value comes from the browser, so it is encoded and parsed before
				// use; a malformed value throws here.
				strLocValue = Server.HtmlEncode(e.State["loc"]);
				NavigationCommand.ParseNavigationCommand(strLocValue);
				ProcessNavigationCommand(new NavigationCommand(strLocValue));
			}
			else
			{
				ProcessNavigationCommand(new NavigationCommand(Server.HtmlEncode(ContentUrl.Home.ToString())));
			}
		}

		#endregion Page Event Handlers
		public new BaseLayout Master { get { return (BaseLayout)base.Master; } }
	}
}
